/*
 * Base document identity with number, FGUID and nullable id. Each of these setters stores the
 * value and then reports the named property as modified through SetEntityState, so persistence can
 * tell which fields changed. ShipmentWaybill is a plain property and reports no change.
 */
using System;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Document.Implementation
{
    [Serializable]
    public class Document : WelbelioBusinessObject, IDocument
    {
        #region private fields

        private string _documentNumber;
        private int? _id;
        private string _fGUID;
        private string _shipmentWaybill;

        #endregion private fields

        #region public properties

        public string DocumentNumber
        {
            get
            {
                return _documentNumber;
            }
            set
            {
                _documentNumber = value;
                SetEntityState(EntityStateType.Modified, "DocumentNumber");
            }
        }

        public string FGUID
        {
            get
            {
                return _fGUID;
            }
            set
            {
                _fGUID = value;
                SetEntityState(EntityStateType.Modified, "FGUID");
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

        /// <summary>
        /// Because this setter skips SetEntityState, changing the waybill alone does not mark the
        /// document as modified.
        /// </summary>
        public string ShipmentWaybill { get => _shipmentWaybill; set => _shipmentWaybill = value; }

        #endregion public properties
    }
}
