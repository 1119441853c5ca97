/*
 * Holds the state of one wizard step: its tab page, order, title, description, navigation, refresh
 * and search flags, and the outcome of its check. It derives from BusinessObject. The setters of
 * IsOK, ErrorMessage and CanRefresh call SetEntityState with the changed property names, and IsOK
 * also reports the derived GetIsOK and IsError.
 */
using MidaNo;

using System.Windows.Forms;

namespace MidaNo
{
    public class SetupPage : BusinessObject
    {
        #region private
        SetupPageTypes _setupPageType;
        int _order;
        TabPage _tabPage;
        string _title;
        string _description;
        bool _canGoPrev;
        /// <summary>
        /// Null means CanGoNext follows IsOK.
        /// </summary>
        bool? _canGoNext;
        bool? _isOK;
        string _errorMessage;
        bool _canRefresh;
        bool _canSearch;
        #endregion

        #region property
        /// <summary>
        /// Kolejność .
        /// </summary>
        public int Order { get => _order; set => _order = value; }
        public TabPage TabPage { get => _tabPage; set => _tabPage = value; }
        public string Description { get => _description; set => _description = value; }
        public string Title { get => _title; set => _title = value; }
        public bool CanGoPrev { get => _canGoPrev; set => _canGoPrev = value; }

        /// <summary>
        /// With no explicit value: IsOK null gives false and IsOK true gives true; an explicit
        /// value always wins.
        /// </summary>
        public bool? CanGoNext { get => _canGoNext == null ? (IsOK ?? false) : _canGoNext; set => _canGoNext = value; }

        /// <summary>
        /// is not set - null, true - has ok, false - has problem
        /// 
        /// </summary>
        public bool? IsOK { get => _isOK; set { _isOK = value; SetEntityState(EntityStateType.Modified, nameof(IsOK)); SetEntityState(EntityStateType.Modified, nameof(GetIsOK)); SetEntityState(EntityStateType.Modified, nameof(IsError)); } }

        /// <summary>
        /// Treats an unchecked page (null) as not OK.
        /// </summary>
        public bool GetIsOK { get => IsOK == null ? false : (bool)IsOK; }


        public SetupPageTypes SetupPageType { get => _setupPageType; set => _setupPageType = value; }

        /// <summary>
        /// True only after an explicit false; null gives false.
        /// </summary>
        public bool IsError { get => _isOK == false; }

        /// <summary>
        /// Komunikat błędu uzyskany w trakcie logowania .
        /// </summary>
        public string ErrorMessage { get => _errorMessage; set { _errorMessage = value; SetEntityState(EntityStateType.Modified, nameof(ErrorMessage)); } }
        public bool CanRefresh { get => _canRefresh; set { _canRefresh = value; SetEntityState(EntityStateType.Modified, nameof(CanRefresh)); } }
        public bool CanSearch { get => _canSearch; set => _canSearch = value; }
        #endregion
    }
}
