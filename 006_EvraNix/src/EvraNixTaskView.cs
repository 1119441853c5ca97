/*
 * Data view of one task row, covering the process, the action, the worker, the response and any
 * release attempt. Each value lives in a private field behind a plain get/set property. Id,
 * ProcessDate and TaskStatusId are non-nullable, and the other numbers and dates may be null. The
 * only logic is in TaskStatusId, whose setter also fills the read-only TaksStatusDisplay text from
 * the TaskStatuses description.
 */
using WelbelioConsole;
using EvraNix.Service;
using System;
using static EvraNix.EvraNixEnums;

namespace EvraNix
{
    public class EvraNixTaskView
    {
        /// <summary>
        /// Backing fields, one per property below. _taksStatusDisplay has no setter of its own and
        /// is written only by TaskStatusId.
        /// </summary>
        private int _id;
        private DateTime _processDate;
        private string _procesModuleName;
        private string _processActionName;
        private int? _workerId;
        private int? _responseId;
        private int? _processActionId;
        private string _processObjectCode;
        private string _processActionText;
        private DateTime? _processScheduleDate;
        private int? _processExecutionId;
        private int? _processObjectId;
        private int? _processObjectTypeId;
        private int? _systemUserId;
        private string _externalUsername;
        private DateTime? _workerDate;
        private int? _responseObjectId;
        private int? _responseObjectTypeId;
        private bool? _responseSystemError;
        private string _responseText;
        private DateTime? _responseData;
        private string _responseErrorMessage;
        private string _responseErrorStacktrace;
        private DateTime? _responseDate;
        private int? _eventUserId;
        private int? _processObject2Id;
        private int? _processType2Id;
        private int? _releaseCount;
        private string _releaseErrorMessage;
        private string _releaseErrorStacktrace;
        private int? _processModuleId;
        private int _taskStatusId;
        private string _taksStatusDisplay;

        /// <summary>
        /// Non-nullable, so a view that was never filled reads 0.
        /// </summary>
        public int Id { 
            get { 
                return _id; 
            }
            set { 
                _id = value; 
            } 
        }
        /// <summary>
        /// Non-nullable like Id; an unset value reads DateTime.MinValue.
        /// </summary>
        public DateTime ProcessDate { 
            get { 
                return _processDate; 
            } 
            set { 
                _processDate = value; 
            } 
        }
        public string ProcesModuleName { 
            get { 
                return _procesModuleName; 
            } 
            set { 
                _procesModuleName = value; 
            } 
        }
        public string ProcessActionName { 
            get { 
                return _processActionName; 
            } 
            set { 
                _processActionName = value; 
            } }
        /// <summary>
        /// Stays null until a worker is assigned to the view.
        /// </summary>
        public int? WorkerId { 
            get { 
                return _workerId; 
            } 
            set { 
                _workerId = value; 
            }
        }
        /// <summary>
        /// ResponseId, ResponseDate and the other Response values are independent; setting one
        /// changes none of the others.
        /// </summary>
        public int? ResponseId { 
            get { 
                return _responseId; 
            } 
            set { 
                _responseId = value; 
            } 
        }
        public int? ProcessActionId { 
            get { 
                return _processActionId; 
            } 
            set { 
                _processActionId = value; 
            } 
        }
        public string ProcessObjectCode { 
            get { 
                return _processObjectCode; 
            } 
            set { 
                _processObjectCode = value; 
            } 
        }
        public string ProcessActionText { 
            get { 
                return _processActionText; 
            } 
            set { 
                _processActionText = value; 
            } 
        }
        public DateTime? ProcessScheduleDate { 
            get { 
                return _processScheduleDate; 
            } 
            set { 
                _processScheduleDate = value; 
            } 
        }
        /// <summary>
        /// Nullable identifier kept as given, with no check against ProcessActionId or
        /// ProcessModuleId.
        /// </summary>
        public int? ProcessExecutionId { 
            get { 
                return _processExecutionId; 
            } 
            set { 
                _processExecutionId = value; 
            } 
        }
        public int? ProcessObjectId { 
            get { 
                return _processObjectId; 
            } 
            set { _processObjectId = value; 
            } 
        }
        public int? ProcessObjectTypeId { 
            get { 
                return _processObjectTypeId; 
            } 
            set { 
                _processObjectTypeId = value; 
            } 
        }
        /// <summary>
        /// SystemUserId and EventUserId are separate values, and nothing here ties either to
        /// ExternalUsername.
        /// </summary>
        public int? SystemUserId { 
            get { 
                return _systemUserId; 
            }
            set { 
                _systemUserId = value; 
            } 
        }
        public string ExternalUsername { 
            get { 
                return _externalUsername; 
            } 
            set { 
                _externalUsername = value; 
            } 
        }
        public DateTime? WorkerDate { 
            get { 
                return _workerDate; 
            } 
            set { 
                _workerDate = value; 
            } 
        }
        public int? ResponseObjectId { 
            get { 
                return _responseObjectId; 
            }
            set { 
                _responseObjectId = value; 
            } 
        }
        public int? ResponseObjectTypeId { 
            get { 
                return _responseObjectTypeId; 
            } 
            set { 
                _responseObjectTypeId = value; 
            } 
        }
        public bool? ResponseSystemError { 
            get { 
                return _responseSystemError; 
            } 
            set { 
                _responseSystemError = value; 
            } 
        }
        public string ResponseText { 
            get { 
                return _responseText; 
            } 
            set { 
                _responseText = value; 
            } 
        }
        /// <summary>
        /// ResponseData and ResponseDate are two distinct fields; writing one leaves the other
        /// untouched.
        /// </summary>
        public DateTime? ResponseData { 
            get { 
                return _responseData; 
            } 
            set { 
                _responseData = value; 
            } 
        }
        /// <summary>
        /// This message and stack trace belong to the response. The Release pair further down is
        /// stored separately.
        /// </summary>
        public string ResponseErrorMessage { 
            get { 
                return _responseErrorMessage; 
            } 
            set { 
                _responseErrorMessage = value; 
            } 
        }
        public string ResponseErrorStacktrace { 
            get { 
                return _responseErrorStacktrace; 
            } 
            set { 
                _responseErrorStacktrace = value; 
            } 
        }
        public DateTime? ResponseDate { 
            get { 
                return _responseDate; 
            } 
            set { 
                _responseDate = value; 
            } 
        }
        public int? EventUserId { 
            get { 
                return _eventUserId; 
            }
            set { 
                _eventUserId = value; 
            } 
        }
        /// <summary>
        /// Second object and type ids stored beside ProcessObjectId and ProcessObjectTypeId, with
        /// no logic linking the pairs.
        /// </summary>
        public int? ProcessObject2Id { 
            get { 
                return _processObject2Id;
            }
            set { 
                _processObject2Id = value; 
            } 
        }
        public int? ProcessType2Id { 
            get { 
                return _processType2Id; 
            }
            set { 
                _processType2Id = value; 
            } 
        }
        /// <summary>
        /// Stored as given, with no logic tying it to the release error fields.
        /// </summary>
        public int? ReleaseCount { 
            get { 
                return _releaseCount; 
            } 
            set { 
                _releaseCount = value; 
            } 
        }
        public string ReleaseErrorMessage { 
            get { 
                return _releaseErrorMessage; 
            } 
            set { 
                _releaseErrorMessage = value; 
            } 
        }
        public string ReleaseErrorStacktrace { 
            get { 
                return _releaseErrorStacktrace; 
            } 
            set { 
                _releaseErrorStacktrace = value; 
            } 
        }
        public int? ProcessModuleId { 
            get { 
                return _processModuleId; 
            } 
            set { 
                _processModuleId = value; 
            } 
        }
        /// <summary>
        /// The setter also recomputes the display text, so the id and its text change together
        /// whenever this property is assigned.
        /// </summary>
        public int TaskStatusId
        {
            get
            {
                return _taskStatusId;
            }
            set
            {
                _taskStatusId = value;
                // The integer is cast to TaskStatuses without a range check, so the description
                // lookup runs on whatever number arrives.
                _taksStatusDisplay = ((TaskStatuses)value).GetDescription();
            }
        }

        /// <summary>
        /// Read-only. It is null until TaskStatusId is assigned, because the default 0 never passes
        /// through the setter.
        /// </summary>
        public string TaksStatusDisplay
        {
            get
            {
                return _taksStatusDisplay;
            }
        }

    }
}
