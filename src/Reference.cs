#pragma warning disable 1591

namespace eConnexWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NumberServiceSoap", Namespace="http://phone.example/MsCrm/Interfaces/Phone")]
    public class NumberService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SearchNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback DefaultCrmUrlOperationCompleted;
        
        public event SearchNumberCompletedEventHandler SearchNumberCompleted;
        
        public event DefaultCrmUrlCompletedEventHandler DefaultCrmUrlCompleted;
        
        public NumberService() {
            this.Url = "http://localhost:4767/InterfaceService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://phone.example/MsCrm/Interfaces/Phone/SearchNumber", RequestNamespace="http://phone.example/MsCrm/Interfaces/Phone", ResponseNamespace="http://phone.example/MsCrm/Interfaces/Phone", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchResult SearchNumber(string stationId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> lineId, string phoneNumber) {
            object[] results = this.Invoke("SearchNumber", new object[] {
                        stationId,
                        lineId,
                        phoneNumber});
            return ((SearchResult)(results[0]));
        }
        
        public System.IAsyncResult BeginSearchNumber(string stationId, System.Nullable<int> lineId, string phoneNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchNumber", new object[] {
                        stationId,
                        lineId,
                        phoneNumber}, callback, asyncState);
        }
        
        public SearchResult EndSearchNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchResult)(results[0]));
        }
        
        public void SearchNumberAsync(string stationId, System.Nullable<int> lineId, string phoneNumber, object userState) {
            if ((this.SearchNumberOperationCompleted == null)) {
                this.SearchNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchNumberOperationCompleted);
            }
            this.InvokeAsync("SearchNumber", new object[] {
                        stationId,
                        lineId,
                        phoneNumber}, this.SearchNumberOperationCompleted, userState);
        }
        
        public void SearchNumberAsync(string stationId, System.Nullable<int> lineId, string phoneNumber) {
            this.SearchNumberAsync(stationId, lineId, phoneNumber, null);
        }
        
        private void OnSearchNumberOperationCompleted(object arg) {
            if ((this.SearchNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchNumberCompleted(this, new SearchNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://phone.example/MsCrm/Interfaces/Phone/DefaultCrmUrl", RequestNamespace="http://phone.example/MsCrm/Interfaces/Phone", ResponseNamespace="http://phone.example/MsCrm/Interfaces/Phone", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DefaultCrmUrl(string stationId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> lineId, string phoneNumber) {
            object[] results = this.Invoke("DefaultCrmUrl", new object[] {
                        stationId,
                        lineId,
                        phoneNumber});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginDefaultCrmUrl(string stationId, System.Nullable<int> lineId, string phoneNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DefaultCrmUrl", new object[] {
                        stationId,
                        lineId,
                        phoneNumber}, callback, asyncState);
        }
        
        public string EndDefaultCrmUrl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void DefaultCrmUrlAsync(string stationId, System.Nullable<int> lineId, string phoneNumber, object userState) {
            if ((this.DefaultCrmUrlOperationCompleted == null)) {
                this.DefaultCrmUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDefaultCrmUrlOperationCompleted);
            }
            this.InvokeAsync("DefaultCrmUrl", new object[] {
                        stationId,
                        lineId,
                        phoneNumber}, this.DefaultCrmUrlOperationCompleted, userState);
        }
        
        public void DefaultCrmUrlAsync(string stationId, System.Nullable<int> lineId, string phoneNumber) {
            this.DefaultCrmUrlAsync(stationId, lineId, phoneNumber, null);
        }
        
        private void OnDefaultCrmUrlOperationCompleted(object arg) {
            if ((this.DefaultCrmUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DefaultCrmUrlCompleted(this, new DefaultCrmUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://phone.example/MsCrm/Interfaces/Phone")]
    [System.SerializableAttribute()]
    public class SearchResult {
        
        private bool moreResultsFoundField;
        
        private System.Nullable<int> lineIdField;
        
        private string stationIdField;
        
        private SearchResultContact contactField;
        
        private System.Guid searchIdField;
        
        public bool MoreResultsFound {
            get {
                return this.moreResultsFoundField;
            }
            set {
                this.moreResultsFoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LineId {
            get {
                return this.lineIdField;
            }
            set {
                this.lineIdField = value;
            }
        }
        
        public string StationId {
            get {
                return this.stationIdField;
            }
            set {
                this.stationIdField = value;
            }
        }
        
        public SearchResultContact Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        public System.Guid SearchId {
            get {
                return this.searchIdField;
            }
            set {
                this.searchIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://phone.example/MsCrm/Interfaces/Phone")]
    [System.SerializableAttribute()]
    public class SearchResultContact {
        
        private string firstnameField;
        
        private string lastnameField;
        
        private string postalCodeField;
        
        private string phoneNumberField;
        
        private string mobilePhoneField;
        
        private string cityField;
        
        private string streetField;
        
        private string birthdateField;
        
        private string gendercodeField;
        
        private string emailField;
        
        private string modifiedOnField;
        
        private System.Guid contactIdField;
        
        private int actionTypeCountField;
        
        private string commentField;
        
        private string crmLinkUriField;
        
        public string Firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        public string Lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }
        
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        public string MobilePhone {
            get {
                return this.mobilePhoneField;
            }
            set {
                this.mobilePhoneField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        public string Birthdate {
            get {
                return this.birthdateField;
            }
            set {
                this.birthdateField = value;
            }
        }
        
        public string Gendercode {
            get {
                return this.gendercodeField;
            }
            set {
                this.gendercodeField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string ModifiedOn {
            get {
                return this.modifiedOnField;
            }
            set {
                this.modifiedOnField = value;
            }
        }
        
        public System.Guid ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        public int ActionTypeCount {
            get {
                return this.actionTypeCountField;
            }
            set {
                this.actionTypeCountField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public string CrmLinkUri {
            get {
                return this.crmLinkUriField;
            }
            set {
                this.crmLinkUriField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void SearchNumberCompletedEventHandler(object sender, SearchNumberCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SearchNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SearchNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SearchResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SearchResult)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void DefaultCrmUrlCompletedEventHandler(object sender, DefaultCrmUrlCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DefaultCrmUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DefaultCrmUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
