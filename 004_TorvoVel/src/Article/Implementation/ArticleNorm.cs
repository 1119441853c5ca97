/*
 * Stock norm of an article at a warehouse and localization, with minimum, maximum and order
 * quantities alongside the article, warehouse and localization ids and codes. Most setters store
 * the value and then call the inherited SetEntityState with Modified, so change tracking sees the
 * edit. ArticleIsActive, VirtualWarehouseCode and VirtualWarehouseId simply pass through to their
 * fields and do not call it.
 */
using System;
using System.Runtime.Serialization;
using TorvoVel.Main.Implementation;


namespace TorvoVel.Article.Implementation
{
    [Serializable]
    public class ArticleNorm : WelbelioBusinessObject, IArticleNorm
    {
        /// <summary>
        /// Private backing fields, used inside this class only by the properties below, so each
        /// tracked setter is where an edit of that value gets reported.
        /// </summary>
        private int? _articleId;
        private string _articleCode;
        private int? _id;
        private int? _localizationId;
        private string _localizationFullAddress;
        private decimal _maxQuantity;
        private decimal _minQuantity;
        private decimal _orderQuantity;
        private int? _warehouseId;
        private string _warehouseCode;

        /// <summary>
        /// OptionalField marks fields that may be absent from serialized data. When they are
        /// missing, deserialization leaves them at their defaults, null here, instead of failing.
        /// </summary>
        [OptionalField]
        public bool? _articleIsActive;
        [OptionalField]
        string _virtualWarehouseCode;
        [OptionalField]
        int? _virtualWarehouseId;
        /// <summary>
        /// The value is assigned before SetEntityState runs, so the new value is already in place
        /// when the state call happens.
        /// </summary>
        public int? ArticleId
        {
            get
            {
                return _articleId;
            }
            set
            {
                _articleId = value;
                SetEntityState(EntityStateType.Modified, "ArticleId");
            }
        }

        public string VirtualWarehouseCode
        {
            get => _virtualWarehouseCode;
            set => _virtualWarehouseCode = value;
        }
        public string ArticleCode
        {
            get
            {
                return _articleCode;
            }
            set
            {
                _articleCode = value;
                SetEntityState(EntityStateType.Modified, "ArticleCode");
            }
        }
        public int? Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                SetEntityState(EntityStateType.Modified, "Id");
            }
        }
        public int? LocalizationId
        {
            get
            {
                return _localizationId;
            }
            set
            {
                _localizationId = value;
                SetEntityState(EntityStateType.Modified, "Id");
            }
        }
        public string LocalizationFullAddress
        {
            get
            {
                return _localizationFullAddress;
            }
            set
            {
                _localizationFullAddress = value;
                SetEntityState(EntityStateType.Modified, "Id");
            }
        }
        /// <summary>
        /// No code ties MaxQuantity, MinQuantity and OrderQuantity together. Any decimal is stored
        /// as given, including negatives or a minimum above the maximum.
        /// </summary>
        public decimal MaxQuantity
        {
            get
            {
                return _maxQuantity;
            }
            set
            {
                _maxQuantity = value;
                SetEntityState(EntityStateType.Modified, "Id");
            }
        }

        public int? VirtualWarehouseId
        {
            get => _virtualWarehouseId;
            set => _virtualWarehouseId = value;
        }
        public decimal MinQuantity
        {
            get
            {
                return _minQuantity;
            }
            set
            {
                _minQuantity = value;
                SetEntityState(EntityStateType.Modified, "Id");
            }
        }
        public decimal OrderQuantity
        {
            get
            {
                return _orderQuantity;
            }
            set
            {
                _orderQuantity = value;
                SetEntityState(EntityStateType.Modified, "Id");
            }
        }
        public int? WarehouseId
        {
            get
            {
                return _warehouseId;
            }
            set
            {
                _warehouseId = value;
                SetEntityState(EntityStateType.Modified, "Id");
            }
        }
        public string WarehouseCode
        {
            get
            {
                return _warehouseCode;
            }
            set
            {
                _warehouseCode = value;
                SetEntityState(EntityStateType.Modified, "Id");
            }
        }

        /// <summary>
        /// Wraps the public _articleIsActive field, so writes through either the field or this
        /// property bypass SetEntityState.
        /// </summary>
        public bool? ArticleIsActive
        {
            get => _articleIsActive;
            set => _articleIsActive = value;
        }
    }
}
