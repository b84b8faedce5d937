/*
 * Client proxy for a SOAP RPC positioning service, built like the location proxy: each operation
 * has a blocking method over Invoke and a Begin/End pair over BeginInvoke and EndInvoke. Form1
 * replaces the default Url with a discovered endpoint and calls getPosition for each username in
 * its table.
 */
namespace Locator.PositioningService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="positioningServiceSoapBinding", Namespace="http://127.0.0.1:8080/axis/services/positioningService")]
    public class PositioningImplService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public PositioningImplService() {
            this.Url = "http://127.0.0.1:8080/axis/services/positioningService";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/positioningService", ResponseNamespace="http://127.0.0.1:8080/axis/services/positioningService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPositionReturn")]
        public double[] getPosition(string username) {
            object[] results = this.Invoke("getPosition", new object[] {
                        username});
            return ((double[])(results[0]));
        }
        
        public System.IAsyncResult BegingetPosition(string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPosition", new object[] {
                        username}, callback, asyncState);
        }
        
        public double[] EndgetPosition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/positioningService", ResponseNamespace="http://127.0.0.1:8080/axis/services/positioningService")]
        public void updatePluginReferences() {
            this.Invoke("updatePluginReferences", new object[0]);
        }
        
        public System.IAsyncResult BeginupdatePluginReferences(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updatePluginReferences", new object[0], callback, asyncState);
        }
        
        public void EndupdatePluginReferences(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
