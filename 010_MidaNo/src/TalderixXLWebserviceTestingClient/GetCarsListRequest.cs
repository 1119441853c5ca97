namespace MidaNo.TalderixXLWebserviceTestingClient {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarsList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
    public partial class GetCarsListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
        public string password;
        
        public GetCarsListRequest() {
        }
        public GetCarsListRequest(string user, string password) {
            this.user = user;
            this.password = password;
        }
    }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCars", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class SaveCarsRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public Car[] car;
            
            public SaveCarsRequest() {
            }
            
            public SaveCarsRequest(string user, string password, Car[] car) {
                this.user = user;
                this.password = password;
                this.car = car;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCar", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class SaveCarRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public Car car;
            
            public SaveCarRequest() {
            }
            
            public SaveCarRequest(string user, string password, Car car) {
                this.user = user;
                this.password = password;
                this.car = car;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarTransitByID", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class GetCarTransitByIDRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public int cardId;
            
            public GetCarTransitByIDRequest() {
            }
            
            public GetCarTransitByIDRequest(string user, string password, int cardId) {
                this.user = user;
                this.password = password;
                this.cardId = cardId;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarTransitsList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class GetCarTransitsListRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public System.Nullable<int> carId;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
            public System.Nullable<System.DateTime> transitFrom;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
            public System.Nullable<System.DateTime> transitTo;
            
            public GetCarTransitsListRequest() {
            }
            
            public GetCarTransitsListRequest(string user, string password, System.Nullable<int> carId, System.Nullable<System.DateTime> transitFrom, System.Nullable<System.DateTime> transitTo) {
                this.user = user;
                this.password = password;
                this.carId = carId;
                this.transitFrom = transitFrom;
                this.transitTo = transitTo;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="GetLastCarTransit", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class GetLastCarTransitRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public int carId;
            
            public GetLastCarTransitRequest() {
            }
            
            public GetLastCarTransitRequest(string user, string password, int carId) {
                this.user = user;
                this.password = password;
                this.carId = carId;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCarTransit", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class DeleteCarTransitRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public int transitId;
            
            public DeleteCarTransitRequest() {
            }
            
            public DeleteCarTransitRequest(string user, string password, int transitId) {
                this.user = user;
                this.password = password;
                this.transitId = transitId;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="AddCarTransit", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class AddCarTransitRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public Transit transit;
            
            public AddCarTransitRequest() {
            }
            
            public AddCarTransitRequest(string user, string password, Transit transit) {
                this.user = user;
                this.password = password;
                this.transit = transit;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="AddCarTransits", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class AddCarTransitsRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public Transit[] transits;
            
            public AddCarTransitsRequest() {
            }
            
            public AddCarTransitsRequest(string user, string password, Transit[] transits) {
                this.user = user;
                this.password = password;
                this.transits = transits;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarModelsDictionary", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class GetCarModelsDictionaryRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            public GetCarModelsDictionaryRequest() {
            }
            
            public GetCarModelsDictionaryRequest(string user, string password) {
                this.user = user;
                this.password = password;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarOutgoings", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class GetCarOutgoingsRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public int carId;
            
            public GetCarOutgoingsRequest() {
            }
            
            public GetCarOutgoingsRequest(string user, string password, int carId) {
                this.user = user;
                this.password = password;
                this.carId = carId;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoiceHeaderList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class GetSalesInvoiceHeaderListRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public System.Nullable<int> top;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
            public System.Nullable<int> customerId;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
            public System.Nullable<System.DateTime> date;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=5)]
            public string sortBy;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=6)]
            public bool desc;
            
            public GetSalesInvoiceHeaderListRequest() {
            }
            
            public GetSalesInvoiceHeaderListRequest(string user, string password, System.Nullable<int> top, System.Nullable<int> customerId, System.Nullable<System.DateTime> date, string sortBy, bool desc) {
                this.user = user;
                this.password = password;
                this.top = top;
                this.customerId = customerId;
                this.date = date;
                this.sortBy = sortBy;
                this.desc = desc;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesInvoiceList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class GetSalesInvoiceListRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public System.Nullable<int> top;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
            public System.Nullable<int> customerId;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
            public System.Nullable<System.DateTime> date;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=5)]
            public string sortBy;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=6)]
            public bool desc;
            
            public GetSalesInvoiceListRequest() {
            }
            
            public GetSalesInvoiceListRequest(string user, string password, System.Nullable<int> top, System.Nullable<int> customerId, System.Nullable<System.DateTime> date, string sortBy, bool desc) {
                this.user = user;
                this.password = password;
                this.top = top;
                this.customerId = customerId;
                this.date = date;
                this.sortBy = sortBy;
                this.desc = desc;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="GetReceiptsHeaderList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class GetReceiptsHeaderListRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public System.Nullable<int> top;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
            public System.Nullable<int> customerId;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
            public System.Nullable<System.DateTime> date;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=5)]
            public string sortBy;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=6)]
            public bool desc;
            
            public GetReceiptsHeaderListRequest() {
            }
            
            public GetReceiptsHeaderListRequest(string user, string password, System.Nullable<int> top, System.Nullable<int> customerId, System.Nullable<System.DateTime> date, string sortBy, bool desc) {
                this.user = user;
                this.password = password;
                this.top = top;
                this.customerId = customerId;
                this.date = date;
                this.sortBy = sortBy;
                this.desc = desc;
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ServiceModel.MessageContractAttribute(WrapperName="GetReceiptsList", WrapperNamespace="http://WelbelioXl_GalneVex.Server.Services", IsWrapped=true)]
        public partial class GetReceiptsListRequest {
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=0)]
            public string user;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=1)]
            public string password;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=2)]
            public System.Nullable<int> top;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=3)]
            public System.Nullable<int> customerId;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=4)]
            public System.Nullable<System.DateTime> date;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=5)]
            public string sortBy;
            
            /// <remarks/>
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://WelbelioXl_GalneVex.Server.Services", Order=6)]
            public bool desc;
            
            public GetReceiptsListRequest() {
            }
            
            public GetReceiptsListRequest(string user, string password, System.Nullable<int> top, System.Nullable<int> customerId, System.Nullable<System.DateTime> date, string sortBy, bool desc) {
                this.user = user;
                this.password = password;
                this.top = top;
                this.customerId = customerId;
                this.date = date;
                this.sortBy = sortBy;
                this.desc = desc;
            }
        }
    }
