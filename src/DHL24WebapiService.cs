using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name = "DHL24WebapiBinding", Namespace = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
public class DHL24WebapiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback getVersionOperationCompleted;
    
    private System.Threading.SendOrPostCallback createShipmentsOperationCompleted;

    private System.Threading.SendOrPostCallback getReturnByWaybillOperationCompleted;
    
    private System.Threading.SendOrPostCallback createShipmentReturnOperationCompleted;

    private System.Threading.SendOrPostCallback deleteShipmentsOperationCompleted;
    
    private System.Threading.SendOrPostCallback getMyShipmentsOperationCompleted;
    
    private System.Threading.SendOrPostCallback getMyShipmentsCountOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPostalCodeServicesOperationCompleted;
    
    private System.Threading.SendOrPostCallback getTrackAndTraceInfoOperationCompleted;
    
    private System.Threading.SendOrPostCallback bookCourierOperationCompleted;
    
    private System.Threading.SendOrPostCallback cancelCourierBookingOperationCompleted;
    
    private System.Threading.SendOrPostCallback getLabelsOperationCompleted;
    
    private System.Threading.SendOrPostCallback getPnpOperationCompleted;
    
    private System.Threading.SendOrPostCallback getShipmentScanOperationCompleted;
    
    private System.Threading.SendOrPostCallback createShipmentOperationCompleted;
    
    private System.Threading.SendOrPostCallback deleteShipmentOperationCompleted;
    
    private System.Threading.SendOrPostCallback getNearestServicepointsOperationCompleted;

    private System.Threading.SendOrPostCallback getInternationalParamsOperationCompleted;

    private System.Threading.SendOrPostCallback getReturnParamsOperationCompleted;

    private System.Threading.SendOrPostCallback getLabelsDataOperationCompleted;
    
    public DHL24WebapiService() {
        this.Url = ReklamacjeBRALEFEN.Properties.Settings.Default.adresUslugiDHL24;
    }
    
    public event getVersionCompletedEventHandler getVersionCompleted;
    
    public event createShipmentsCompletedEventHandler createShipmentsCompleted;

    public event getReturnByWaybillCompletedEventHandler getReturnByWaybillCompleted;
    
    public event createShipmentReturnCompletedEventHandler createShipmentReturnCompleted;

    public event deleteShipmentsCompletedEventHandler deleteShipmentsCompleted;
    
    public event getMyShipmentsCompletedEventHandler getMyShipmentsCompleted;
    
    public event getMyShipmentsCountCompletedEventHandler getMyShipmentsCountCompleted;
    
    public event getPostalCodeServicesCompletedEventHandler getPostalCodeServicesCompleted;
    
    public event getTrackAndTraceInfoCompletedEventHandler getTrackAndTraceInfoCompleted;
    
    public event bookCourierCompletedEventHandler bookCourierCompleted;
    
    public event cancelCourierBookingCompletedEventHandler cancelCourierBookingCompleted;
    
    public event getLabelsCompletedEventHandler getLabelsCompleted;
    
    public event getPnpCompletedEventHandler getPnpCompleted;
    
    public event getShipmentScanCompletedEventHandler getShipmentScanCompleted;
    
    public event createShipmentCompletedEventHandler createShipmentCompleted;
    
    public event deleteShipmentCompletedEventHandler deleteShipmentCompleted;
    
    public event getNearestServicepointsCompletedEventHandler getNearestServicepointsCompleted;

    public event getInternationalParamsCompletedEventHandler getInternationalParamsCompleted;

    public event getReturnParamsCompletedEventHandler getReturnParamsCompleted;

    public event getLabelsDataCompletedEventHandler getLabelsDataCompleted;
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getVersion", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string getVersion() {
        object[] results = this.Invoke("getVersion", new object[0]);
        return ((string)(results[0]));
    }
    
    public System.IAsyncResult BegingetVersion(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getVersion", new object[0], callback, asyncState);
    }
    
    public string EndgetVersion(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    public void getVersionAsync() {
        this.getVersionAsync(null);
    }
    
    public void getVersionAsync(object userState) {
        if ((this.getVersionOperationCompleted == null)) {
            this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
        }
        this.InvokeAsync("getVersion", new object[0], this.getVersionOperationCompleted, userState);
    }
    
    private void OngetVersionOperationCompleted(object arg) {
        if ((this.getVersionCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipments", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ShipmentBasicData[] createShipments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] ShipmentFullData[] shipments) {
        object[] results = this.Invoke("createShipments", new object[] {
                    authData,
                    shipments});
        return ((ShipmentBasicData[])(results[0]));
    }
    
    public System.IAsyncResult BegincreateShipments(AuthData authData, ShipmentFullData[] shipments, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("createShipments", new object[] {
                    authData,
                    shipments}, callback, asyncState);
    }
    
    public ShipmentBasicData[] EndcreateShipments(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ShipmentBasicData[])(results[0]));
    }
    
    public void createShipmentsAsync(AuthData authData, ShipmentFullData[] shipments) {
        this.createShipmentsAsync(authData, shipments, null);
    }
    
    public void createShipmentsAsync(AuthData authData, ShipmentFullData[] shipments, object userState) {
        if ((this.createShipmentsOperationCompleted == null)) {
            this.createShipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateShipmentsOperationCompleted);
        }
        this.InvokeAsync("createShipments", new object[] {
                    authData,
                    shipments}, this.createShipmentsOperationCompleted, userState);
    }
    
    private void OncreateShipmentsOperationCompleted(object arg) {
        if ((this.createShipmentsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.createShipmentsCompleted(this, new createShipmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnByWaybill", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CreateShipmentResponse[] getReturnByWaybill([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] AuthData authData, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ReturnItemToPrint[] itemsToPrint) {
        object[] results = this.Invoke("getReturnByWaybill", new object[] {
                    authData,
                    itemsToPrint});
        return ((CreateShipmentResponse[])(results[0]));
    }
    
    public System.IAsyncResult BegingetReturnByWaybill(AuthData authData, ReturnItemToPrint[] itemsToPrint, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getReturnByWaybill", new object[] {
                    authData,
                    itemsToPrint}, callback, asyncState);
    }
    
    public CreateShipmentResponse[] EndgetReturnByWaybill(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CreateShipmentResponse[])(results[0]));
    }
    
    public void getReturnByWaybillAsync(AuthData authData, ReturnItemToPrint[] itemsToPrint) {
        this.getReturnByWaybillAsync(authData, itemsToPrint, null);
    }
    
    public void getReturnByWaybillAsync(AuthData authData, ReturnItemToPrint[] itemsToPrint, object userState) {
        if ((this.getReturnByWaybillOperationCompleted == null)) {
            this.getReturnByWaybillOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetReturnByWaybillOperationCompleted);
        }
        this.InvokeAsync("getReturnByWaybill", new object[] {
                    authData,
                    itemsToPrint}, this.getReturnByWaybillOperationCompleted, userState);
    }
    
    private void OngetReturnByWaybillOperationCompleted(object arg) {
        if ((this.getReturnByWaybillCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getReturnByWaybillCompleted(this, new getReturnByWaybillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipmentReturn", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CreateReturnShipmentResponse[] createShipmentReturn([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] CreateReturnShipmentRequest shipment) {
        object[] results = this.Invoke("createShipmentReturn", new object[] {
                    authData,
                    shipment});
        return ((CreateReturnShipmentResponse[])(results[0]));
    }
    
    public System.IAsyncResult BegincreateShipmentReturn(AuthData authData, CreateReturnShipmentRequest shipment, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("createShipmentReturn", new object[] {
                    authData,
                    shipment}, callback, asyncState);
    }
    
    public CreateReturnShipmentResponse[] EndcreateShipmentReturn(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CreateReturnShipmentResponse[])(results[0]));
    }
    
    public void createShipmentReturnAsync(AuthData authData, CreateReturnShipmentRequest shipment) {
        this.createShipmentReturnAsync(authData, shipment, null);
    }
    
    public void createShipmentReturnAsync(AuthData authData, CreateReturnShipmentRequest shipment, object userState) {
        if ((this.createShipmentReturnOperationCompleted == null)) {
            this.createShipmentReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateShipmentReturnOperationCompleted);
        }
        this.InvokeAsync("createShipmentReturn", new object[] {
                    authData,
                    shipment}, this.createShipmentReturnOperationCompleted, userState);
    }
    
    private void OncreateShipmentReturnOperationCompleted(object arg) {
        if ((this.createShipmentReturnCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.createShipmentReturnCompleted(this, new createShipmentReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipments", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeleteNotification[] deleteShipments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string[] shipments) {
        object[] results = this.Invoke("deleteShipments", new object[] {
                    authData,
                    shipments});
        return ((DeleteNotification[])(results[0]));
    }
    
    public System.IAsyncResult BegindeleteShipments(AuthData authData, string[] shipments, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("deleteShipments", new object[] {
                    authData,
                    shipments}, callback, asyncState);
    }
    
    public DeleteNotification[] EnddeleteShipments(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DeleteNotification[])(results[0]));
    }
    
    public void deleteShipmentsAsync(AuthData authData, string[] shipments) {
        this.deleteShipmentsAsync(authData, shipments, null);
    }
    
    public void deleteShipmentsAsync(AuthData authData, string[] shipments, object userState) {
        if ((this.deleteShipmentsOperationCompleted == null)) {
            this.deleteShipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteShipmentsOperationCompleted);
        }
        this.InvokeAsync("deleteShipments", new object[] {
                    authData,
                    shipments}, this.deleteShipmentsOperationCompleted, userState);
    }
    
    private void OndeleteShipmentsOperationCompleted(object arg) {
        if ((this.deleteShipmentsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.deleteShipmentsCompleted(this, new deleteShipmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipments", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public ShipmentBasicData[] getMyShipments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string createdFrom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string createdTo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] System.Nullable<int> offset) {
        object[] results = this.Invoke("getMyShipments", new object[] {
                    authData,
                    createdFrom,
                    createdTo,
                    offset});
        return ((ShipmentBasicData[])(results[0]));
    }
    
    public System.IAsyncResult BegingetMyShipments(AuthData authData, string createdFrom, string createdTo, System.Nullable<int> offset, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getMyShipments", new object[] {
                    authData,
                    createdFrom,
                    createdTo,
                    offset}, callback, asyncState);
    }
    
    public ShipmentBasicData[] EndgetMyShipments(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ShipmentBasicData[])(results[0]));
    }
    
    public void getMyShipmentsAsync(AuthData authData, string createdFrom, string createdTo, System.Nullable<int> offset) {
        this.getMyShipmentsAsync(authData, createdFrom, createdTo, offset, null);
    }
    
    public void getMyShipmentsAsync(AuthData authData, string createdFrom, string createdTo, System.Nullable<int> offset, object userState) {
        if ((this.getMyShipmentsOperationCompleted == null)) {
            this.getMyShipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMyShipmentsOperationCompleted);
        }
        this.InvokeAsync("getMyShipments", new object[] {
                    authData,
                    createdFrom,
                    createdTo,
                    offset}, this.getMyShipmentsOperationCompleted, userState);
    }
    
    private void OngetMyShipmentsOperationCompleted(object arg) {
        if ((this.getMyShipmentsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getMyShipmentsCompleted(this, new getMyShipmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipmentsCount", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int getMyShipmentsCount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string createdFrom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string createdTo) {
        object[] results = this.Invoke("getMyShipmentsCount", new object[] {
                    authData,
                    createdFrom,
                    createdTo});
        return ((int)(results[0]));
    }
    
    public System.IAsyncResult BegingetMyShipmentsCount(AuthData authData, string createdFrom, string createdTo, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getMyShipmentsCount", new object[] {
                    authData,
                    createdFrom,
                    createdTo}, callback, asyncState);
    }
    
    public int EndgetMyShipmentsCount(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((int)(results[0]));
    }
    
    public void getMyShipmentsCountAsync(AuthData authData, string createdFrom, string createdTo) {
        this.getMyShipmentsCountAsync(authData, createdFrom, createdTo, null);
    }
    
    public void getMyShipmentsCountAsync(AuthData authData, string createdFrom, string createdTo, object userState) {
        if ((this.getMyShipmentsCountOperationCompleted == null)) {
            this.getMyShipmentsCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMyShipmentsCountOperationCompleted);
        }
        this.InvokeAsync("getMyShipmentsCount", new object[] {
                    authData,
                    createdFrom,
                    createdTo}, this.getMyShipmentsCountOperationCompleted, userState);
    }
    
    private void OngetMyShipmentsCountOperationCompleted(object arg) {
        if ((this.getMyShipmentsCountCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getMyShipmentsCountCompleted(this, new getMyShipmentsCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getPostalCodeServices", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PostalCodeServicesResponse getPostalCodeServices([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string postCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pickupDate) {
        object[] results = this.Invoke("getPostalCodeServices", new object[] {
                    authData,
                    postCode,
                    pickupDate});
        return ((PostalCodeServicesResponse)(results[0]));
    }
    
    public System.IAsyncResult BegingetPostalCodeServices(AuthData authData, string postCode, string pickupDate, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPostalCodeServices", new object[] {
                    authData,
                    postCode,
                    pickupDate}, callback, asyncState);
    }
    
    public PostalCodeServicesResponse EndgetPostalCodeServices(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PostalCodeServicesResponse)(results[0]));
    }
    
    public void getPostalCodeServicesAsync(AuthData authData, string postCode, string pickupDate) {
        this.getPostalCodeServicesAsync(authData, postCode, pickupDate, null);
    }
    
    public void getPostalCodeServicesAsync(AuthData authData, string postCode, string pickupDate, object userState) {
        if ((this.getPostalCodeServicesOperationCompleted == null)) {
            this.getPostalCodeServicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPostalCodeServicesOperationCompleted);
        }
        this.InvokeAsync("getPostalCodeServices", new object[] {
                    authData,
                    postCode,
                    pickupDate}, this.getPostalCodeServicesOperationCompleted, userState);
    }
    
    private void OngetPostalCodeServicesOperationCompleted(object arg) {
        if ((this.getPostalCodeServicesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPostalCodeServicesCompleted(this, new getPostalCodeServicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getTrackAndTraceInfo", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TrackAndTraceResponse getTrackAndTraceInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string shipmentId) {
        object[] results = this.Invoke("getTrackAndTraceInfo", new object[] {
                    authData,
                    shipmentId});
        return ((TrackAndTraceResponse)(results[0]));
    }
    
    public System.IAsyncResult BegingetTrackAndTraceInfo(AuthData authData, string shipmentId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getTrackAndTraceInfo", new object[] {
                    authData,
                    shipmentId}, callback, asyncState);
    }
    
    public TrackAndTraceResponse EndgetTrackAndTraceInfo(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((TrackAndTraceResponse)(results[0]));
    }
    
    public void getTrackAndTraceInfoAsync(AuthData authData, string shipmentId) {
        this.getTrackAndTraceInfoAsync(authData, shipmentId, null);
    }
    
    public void getTrackAndTraceInfoAsync(AuthData authData, string shipmentId, object userState) {
        if ((this.getTrackAndTraceInfoOperationCompleted == null)) {
            this.getTrackAndTraceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTrackAndTraceInfoOperationCompleted);
        }
        this.InvokeAsync("getTrackAndTraceInfo", new object[] {
                    authData,
                    shipmentId}, this.getTrackAndTraceInfoOperationCompleted, userState);
    }
    
    private void OngetTrackAndTraceInfoOperationCompleted(object arg) {
        if ((this.getTrackAndTraceInfoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getTrackAndTraceInfoCompleted(this, new getTrackAndTraceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#bookCourier", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public string[] bookCourier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pickupDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pickupTimeFrom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pickupTimeTo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string additionalInfo, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string[] shipmentIdList, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] ShipmentOrderInfo shipmentOrderInfo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] System.Nullable<bool> courierWithLabel) {
        object[] results = this.Invoke("bookCourier", new object[] {
                    authData,
                    pickupDate,
                    pickupTimeFrom,
                    pickupTimeTo,
                    additionalInfo,
                    shipmentIdList,
                    shipmentOrderInfo,
                    courierWithLabel});
        return ((string[])(results[0]));
    }
    
    public System.IAsyncResult BeginbookCourier(AuthData authData, string pickupDate, string pickupTimeFrom, string pickupTimeTo, string additionalInfo, string[] shipmentIdList, ShipmentOrderInfo shipmentOrderInfo, System.Nullable<bool> courierWithLabel, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("bookCourier", new object[] {
                    authData,
                    pickupDate,
                    pickupTimeFrom,
                    pickupTimeTo,
                    additionalInfo,
                    shipmentIdList,
                    shipmentOrderInfo,
                    courierWithLabel}, callback, asyncState);
    }
    
    public string[] EndbookCourier(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string[])(results[0]));
    }
    
    public void bookCourierAsync(AuthData authData, string pickupDate, string pickupTimeFrom, string pickupTimeTo, string additionalInfo, string[] shipmentIdList, ShipmentOrderInfo shipmentOrderInfo, System.Nullable<bool> courierWithLabel) {
        this.bookCourierAsync(authData, pickupDate, pickupTimeFrom, pickupTimeTo, additionalInfo, shipmentIdList, shipmentOrderInfo, courierWithLabel, null);
    }
    
    public void bookCourierAsync(AuthData authData, string pickupDate, string pickupTimeFrom, string pickupTimeTo, string additionalInfo, string[] shipmentIdList, ShipmentOrderInfo shipmentOrderInfo, System.Nullable<bool> courierWithLabel, object userState) {
        if ((this.bookCourierOperationCompleted == null)) {
            this.bookCourierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbookCourierOperationCompleted);
        }
        this.InvokeAsync("bookCourier", new object[] {
                    authData,
                    pickupDate,
                    pickupTimeFrom,
                    pickupTimeTo,
                    additionalInfo,
                    shipmentIdList,
                    shipmentOrderInfo,
                    courierWithLabel}, this.bookCourierOperationCompleted, userState);
    }
    
    private void OnbookCourierOperationCompleted(object arg) {
        if ((this.bookCourierCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.bookCourierCompleted(this, new bookCourierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#cancelCourierBooking", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public DeleteNotification[] cancelCourierBooking([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string[] orders) {
        object[] results = this.Invoke("cancelCourierBooking", new object[] {
                    authData,
                    orders});
        return ((DeleteNotification[])(results[0]));
    }
    
    public System.IAsyncResult BegincancelCourierBooking(AuthData authData, string[] orders, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("cancelCourierBooking", new object[] {
                    authData,
                    orders}, callback, asyncState);
    }
    
    public DeleteNotification[] EndcancelCourierBooking(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DeleteNotification[])(results[0]));
    }
    
    public void cancelCourierBookingAsync(AuthData authData, string[] orders) {
        this.cancelCourierBookingAsync(authData, orders, null);
    }
    
    public void cancelCourierBookingAsync(AuthData authData, string[] orders, object userState) {
        if ((this.cancelCourierBookingOperationCompleted == null)) {
            this.cancelCourierBookingOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelCourierBookingOperationCompleted);
        }
        this.InvokeAsync("cancelCourierBooking", new object[] {
                    authData,
                    orders}, this.cancelCourierBookingOperationCompleted, userState);
    }
    
    private void OncancelCourierBookingOperationCompleted(object arg) {
        if ((this.cancelCourierBookingCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cancelCourierBookingCompleted(this, new cancelCourierBookingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabels", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public ItemToPrintResponse[] getLabels([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] ItemToPrint[] itemsToPrint) {
        object[] results = this.Invoke("getLabels", new object[] {
                    authData,
                    itemsToPrint});
        return ((ItemToPrintResponse[])(results[0]));
    }
    
    public System.IAsyncResult BegingetLabels(AuthData authData, ItemToPrint[] itemsToPrint, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getLabels", new object[] {
                    authData,
                    itemsToPrint}, callback, asyncState);
    }
    
    public ItemToPrintResponse[] EndgetLabels(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ItemToPrintResponse[])(results[0]));
    }
    
    public void getLabelsAsync(AuthData authData, ItemToPrint[] itemsToPrint) {
        this.getLabelsAsync(authData, itemsToPrint, null);
    }
    
    public void getLabelsAsync(AuthData authData, ItemToPrint[] itemsToPrint, object userState) {
        if ((this.getLabelsOperationCompleted == null)) {
            this.getLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLabelsOperationCompleted);
        }
        this.InvokeAsync("getLabels", new object[] {
                    authData,
                    itemsToPrint}, this.getLabelsOperationCompleted, userState);
    }
    
    private void OngetLabelsOperationCompleted(object arg) {
        if ((this.getLabelsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getLabelsCompleted(this, new getLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getPnp", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PnpResponse getPnp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] PnpRequest pnpRequest) {
        object[] results = this.Invoke("getPnp", new object[] {
                    pnpRequest});
        return ((PnpResponse)(results[0]));
    }
    
    public System.IAsyncResult BegingetPnp(PnpRequest pnpRequest, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getPnp", new object[] {
                    pnpRequest}, callback, asyncState);
    }
    
    public PnpResponse EndgetPnp(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((PnpResponse)(results[0]));
    }
    
    public void getPnpAsync(PnpRequest pnpRequest) {
        this.getPnpAsync(pnpRequest, null);
    }
    
    public void getPnpAsync(PnpRequest pnpRequest, object userState) {
        if ((this.getPnpOperationCompleted == null)) {
            this.getPnpOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPnpOperationCompleted);
        }
        this.InvokeAsync("getPnp", new object[] {
                    pnpRequest}, this.getPnpOperationCompleted, userState);
    }
    
    private void OngetPnpOperationCompleted(object arg) {
        if ((this.getPnpCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getPnpCompleted(this, new getPnpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getShipmentScan", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ScanToPrintResponse getShipmentScan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string shipmentId) {
        object[] results = this.Invoke("getShipmentScan", new object[] {
                    authData,
                    shipmentId});
        return ((ScanToPrintResponse)(results[0]));
    }
    
    public System.IAsyncResult BegingetShipmentScan(AuthData authData, string shipmentId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getShipmentScan", new object[] {
                    authData,
                    shipmentId}, callback, asyncState);
    }
    
    public ScanToPrintResponse EndgetShipmentScan(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ScanToPrintResponse)(results[0]));
    }
    
    public void getShipmentScanAsync(AuthData authData, string shipmentId) {
        this.getShipmentScanAsync(authData, shipmentId, null);
    }
    
    public void getShipmentScanAsync(AuthData authData, string shipmentId, object userState) {
        if ((this.getShipmentScanOperationCompleted == null)) {
            this.getShipmentScanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShipmentScanOperationCompleted);
        }
        this.InvokeAsync("getShipmentScan", new object[] {
                    authData,
                    shipmentId}, this.getShipmentScanOperationCompleted, userState);
    }
    
    private void OngetShipmentScanOperationCompleted(object arg) {
        if ((this.getShipmentScanCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getShipmentScanCompleted(this, new getShipmentScanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipment", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CreateShipmentResponse createShipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] CreateShipmentRequest shipment) {
        object[] results = this.Invoke("createShipment", new object[] {
                    authData,
                    shipment});
        return ((CreateShipmentResponse)(results[0]));
    }
    
    public System.IAsyncResult BegincreateShipment(AuthData authData, CreateShipmentRequest shipment, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("createShipment", new object[] {
                    authData,
                    shipment}, callback, asyncState);
    }
    
    public CreateShipmentResponse EndcreateShipment(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((CreateShipmentResponse)(results[0]));
    }
    
    public void createShipmentAsync(AuthData authData, CreateShipmentRequest shipment) {
        this.createShipmentAsync(authData, shipment, null);
    }
    
    public void createShipmentAsync(AuthData authData, CreateShipmentRequest shipment, object userState) {
        if ((this.createShipmentOperationCompleted == null)) {
            this.createShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateShipmentOperationCompleted);
        }
        this.InvokeAsync("createShipment", new object[] {
                    authData,
                    shipment}, this.createShipmentOperationCompleted, userState);
    }
    
    private void OncreateShipmentOperationCompleted(object arg) {
        if ((this.createShipmentCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.createShipmentCompleted(this, new createShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipment", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeleteShipmentResponse deleteShipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] DeleteShipmentRequest shipment) {
        object[] results = this.Invoke("deleteShipment", new object[] {
                    authData,
                    shipment});
        return ((DeleteShipmentResponse)(results[0]));
    }
    
    public System.IAsyncResult BegindeleteShipment(AuthData authData, DeleteShipmentRequest shipment, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("deleteShipment", new object[] {
                    authData,
                    shipment}, callback, asyncState);
    }
    
    public DeleteShipmentResponse EnddeleteShipment(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((DeleteShipmentResponse)(results[0]));
    }
    
    public void deleteShipmentAsync(AuthData authData, DeleteShipmentRequest shipment) {
        this.deleteShipmentAsync(authData, shipment, null);
    }
    
    public void deleteShipmentAsync(AuthData authData, DeleteShipmentRequest shipment, object userState) {
        if ((this.deleteShipmentOperationCompleted == null)) {
            this.deleteShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteShipmentOperationCompleted);
        }
        this.InvokeAsync("deleteShipment", new object[] {
                    authData,
                    shipment}, this.deleteShipmentOperationCompleted, userState);
    }
    
    private void OndeleteShipmentOperationCompleted(object arg) {
        if ((this.deleteShipmentCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.deleteShipmentCompleted(this, new deleteShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getNearestServicepoints", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GetNearestServicepointsResponse getNearestServicepoints([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] GetNearestServicepointsRequest structure) {
        object[] results = this.Invoke("getNearestServicepoints", new object[] {
                    authData,
                    structure});
        return ((GetNearestServicepointsResponse)(results[0]));
    }
    
    public System.IAsyncResult BegingetNearestServicepoints(AuthData authData, GetNearestServicepointsRequest structure, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getNearestServicepoints", new object[] {
                    authData,
                    structure}, callback, asyncState);
    }
    
    public GetNearestServicepointsResponse EndgetNearestServicepoints(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((GetNearestServicepointsResponse)(results[0]));
    }
    
    public void getNearestServicepointsAsync(AuthData authData, GetNearestServicepointsRequest structure) {
        this.getNearestServicepointsAsync(authData, structure, null);
    }
    
    public void getNearestServicepointsAsync(AuthData authData, GetNearestServicepointsRequest structure, object userState) {
        if ((this.getNearestServicepointsOperationCompleted == null)) {
            this.getNearestServicepointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNearestServicepointsOperationCompleted);
        }
        this.InvokeAsync("getNearestServicepoints", new object[] {
                    authData,
                    structure}, this.getNearestServicepointsOperationCompleted, userState);
    }
    
    private void OngetNearestServicepointsOperationCompleted(object arg) {
        if ((this.getNearestServicepointsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getNearestServicepointsCompleted(this, new getNearestServicepointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GetInternationalParamsResponse getInternationalParams([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData) {
        object[] results = this.Invoke("getInternationalParams", new object[] {
                    authData});
        return ((GetInternationalParamsResponse)(results[0]));
    }
    
    public System.IAsyncResult BegingetInternationalParams(AuthData authData, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getInternationalParams", new object[] {
                    authData}, callback, asyncState);
    }
    
    public GetInternationalParamsResponse EndgetInternationalParams(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((GetInternationalParamsResponse)(results[0]));
    }
    
    public void getInternationalParamsAsync(AuthData authData) {
        this.getInternationalParamsAsync(authData, null);
    }
    
    public void getInternationalParamsAsync(AuthData authData, object userState) {
        if ((this.getInternationalParamsOperationCompleted == null)) {
            this.getInternationalParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInternationalParamsOperationCompleted);
        }
        this.InvokeAsync("getInternationalParams", new object[] {
                    authData}, this.getInternationalParamsOperationCompleted, userState);
    }
    
    private void OngetInternationalParamsOperationCompleted(object arg) {
        if ((this.getInternationalParamsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getInternationalParamsCompleted(this, new getInternationalParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnParams", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GetReturnParamsResponse getReturnParams([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData) {
        object[] results = this.Invoke("getReturnParams", new object[] {
                    authData});
        return ((GetReturnParamsResponse)(results[0]));
    }
    
    public System.IAsyncResult BegingetReturnParams(AuthData authData, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getReturnParams", new object[] {
                    authData}, callback, asyncState);
    }
    
    public GetReturnParamsResponse EndgetReturnParams(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((GetReturnParamsResponse)(results[0]));
    }
    
    public void getReturnParamsAsync(AuthData authData) {
        this.getReturnParamsAsync(authData, null);
    }
    
    public void getReturnParamsAsync(AuthData authData, object userState) {
        if ((this.getReturnParamsOperationCompleted == null)) {
            this.getReturnParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetReturnParamsOperationCompleted);
        }
        this.InvokeAsync("getReturnParams", new object[] {
                    authData}, this.getReturnParamsOperationCompleted, userState);
    }
    
    private void OngetReturnParamsOperationCompleted(object arg) {
        if ((this.getReturnParamsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getReturnParamsCompleted(this, new getReturnParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
  
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabelsData", RequestNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public ItemToLabelDataResponse[] getLabelsData([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] AuthData authData, [System.Xml.Serialization.XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)][System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] ItemToLabelData[] itemsToLabelData) {
        object[] results = this.Invoke("getLabelsData", new object[] {
                    authData,
                    itemsToLabelData});
        return ((ItemToLabelDataResponse[])(results[0]));
    }

    public System.IAsyncResult BegingetLabelsData(AuthData authData, ItemToLabelData[] itemsToLabelData, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("getLabelsData", new object[] {
                    authData,
                    itemsToLabelData}, callback, asyncState);
    }

    public ItemToLabelDataResponse[] EndgetLabelsData(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((ItemToLabelDataResponse[])(results[0]));
    }

    public void getLabelsDataAsync(AuthData authData, ItemToLabelData[] itemsToLabelData) {
        this.getLabelsDataAsync(authData, itemsToLabelData, null);
    }

    public void getLabelsDataAsync(AuthData authData, ItemToLabelData[] itemsToLabelData, object userState) {
        if ((this.getLabelsDataOperationCompleted == null)) {
            this.getLabelsDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLabelsDataOperationCompleted);
        }
        this.InvokeAsync("getLabelsData", new object[] {
                    authData,
                    itemsToLabelData}, this.getLabelsDataOperationCompleted, userState);
    }

    private void OngetLabelsDataOperationCompleted(object arg) {
        if ((this.getLabelsDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getLabelsDataCompleted(this, new getLabelsDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}
