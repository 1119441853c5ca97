using MidaNo;

namespace MidaNo
{
    /// <summary>
    /// Moduły .
    /// </summary>
    public class SetupPageItemTesting : BusinessObject
    {
        #region private
        /// <summary>
        /// Only IsEnabled, ItemTestingType, ItemTestingResultType and Title call SetEntityState
        /// when set. Setting ErrorMessage, RequestText or ResponseText alone leaves the entity
        /// state untouched.
        /// </summary>
        string _title;
        string _errorMessage;
        string _requestText;
        string _responseText;
        ItemTestingResultTypes _itemTestingResultType;
        ItemTestingTypes _itemTestingType;
        int _testNo;
        bool _isEnabled;
        #endregion

        #region property
        /// <summary>
        /// Numer Kolejny - otrzymuje na etapie dodania do SetupPageParams
        /// </summary>
        public int TestNo { get => _testNo; set => _testNo = value; }

        /// <summary>
        /// Włączenie - właączenie do testowania
        /// </summary>
        public bool IsEnabled { get => _isEnabled; set { _isEnabled = value; SetEntityState(EntityStateType.Modified, "IsEnabled"); } }

        /// <summary>
        /// Typ Itemu - informacja.
        /// </summary>
        public ItemTestingTypes ItemTestingType { get => _itemTestingType; set { _itemTestingType = value; SetEntityState(EntityStateType.Modified, "ItemTestingType"); } }

        /// <summary>
        /// Typ Wyniku - informacja.
        /// </summary>
        public ItemTestingResultTypes ItemTestingResultType { get => _itemTestingResultType; set { _itemTestingResultType = value; SetEntityState(EntityStateType.Modified, "ItemTestingResultType"); } }

        /// <summary>
        /// Komunikat - informacja.
        /// </summary>
        public string ErrorMessage { get => _errorMessage; set => _errorMessage = value; }

        /// <summary>
        /// Tre wiadomo odpowiedzi - informacja.
        /// </summary>
        public string ResponseText { get => _responseText; set => _responseText = value; }

        /// <summary>
        /// Tre wiadomoci z. - informacja.
        /// </summary>
        public string RequestText { get => _requestText; set => _requestText = value; }

        /// <summary>
        /// Tytu.
        /// </summary>
        public string Title { get => _title; set { _title = value; SetEntityState(EntityStateType.Modified, "Title"); } }
        #endregion

        #region method
        /// <summary>
        /// Gives the title, " - " and the result's enum member name. A null Title yields text
        /// starting with " - ", and an undefined enum value prints as its number.
        /// </summary>
        public override string ToString()
        {
            return $"{Title} - {ItemTestingResultType.ToString()}";
        }
        #endregion
    }
}
