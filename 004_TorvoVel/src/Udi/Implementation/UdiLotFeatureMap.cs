/*
 * Maps one article lot feature code to a qualifier inside the Udi definition given by
 * UdiDefinitionId. The setters follow the compare-then-flag pattern of UdiDefinition: they call
 * SetEntityState with Modified only when the value changes, then store it. DisplayText joins the
 * code and qualifier for display.
 */
namespace TorvoVel.Udi.Implementation
{
    public class UdiLotFeatureMap : Main.Implementation.WelbelioBusinessObject, IUdiLotFeatureMap
    {
        private int _udiDefinitionId;
        private string _articleLotFeatureCode;
        private string _qualifier;

        #region Proerties

        #region Public

        public int Id { get; set; }

        public int UdiDefinitionId
        {
            get { return _udiDefinitionId; }
            set
            {
                // An int compare. Because a new object holds 0, assigning 0 flags no change.
                if (value != _udiDefinitionId)
                    SetEntityState(EntityStateType.Modified, nameof(UdiDefinitionId));

                _udiDefinitionId = value;
            }
        }

        public string ArticleLotFeatureCode
        {
            get { return _articleLotFeatureCode; }
            set
            {
                if (value != _articleLotFeatureCode)
                    SetEntityState(EntityStateType.Modified, nameof(ArticleLotFeatureCode));

                _articleLotFeatureCode = value;
            }
        }

        public string Qualifier
        {
            get { return _qualifier; }
            set
            {
                if (value != _qualifier)
                    SetEntityState(EntityStateType.Modified, nameof(Qualifier));

                _qualifier = value;
            }
        }

        /// <summary>
        /// For example, code "LOT" and qualifier "10" give "LOT: 10". Null parts become empty text,
        /// so a map with neither value set shows ": ".
        /// </summary>
        public string DisplayText { get => $"{ArticleLotFeatureCode}: {Qualifier}"; }

        #endregion

        #endregion
    }
}
