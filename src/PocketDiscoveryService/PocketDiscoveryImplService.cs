/*
 * Client proxy that sends SOAP requests over HTTP to a discovery service, to register services,
 * look one up by search string, remove one, and fetch details for a URL. Each operation is a
 * blocking method built on Invoke plus a Begin/End pair built on BeginInvoke and EndInvoke, and
 * all of them share the Url set in the constructor. registerService has three overloads. Each
 * carries its own message name, so the string passed to Invoke picks exactly one of them, while
 * all three read their result from the same registerServiceReturn element.
 */
namespace Locator.PocketDiscoveryService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="pocketDiscoveryServiceSoapBinding", Namespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService")]
    public class PocketDiscoveryImplService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public PocketDiscoveryImplService() {
            // Defaults to a loopback endpoint on the local machine. Reassign Url on the instance
            // before calling when the service runs on another host.
            this.Url = "http://127.0.0.1:8080/axis/services/pocketDiscoveryService";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService", ResponseNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService")]
        [return: System.Xml.Serialization.SoapElementAttribute("registerDiscoveryServiceReturn")]
        public bool registerDiscoveryService(string url) {
            // A single URL is sent. The returned bool is the server's verdict on the registration.
            object[] results = this.Invoke("registerDiscoveryService", new object[] {
                        url});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginregisterDiscoveryService(string url, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("registerDiscoveryService", new object[] {
                        url}, callback, asyncState);
        }
        
        public bool EndregisterDiscoveryService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService", ResponseNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService")]
        [return: System.Xml.Serialization.SoapElementAttribute("registerServiceReturn")]
        public bool registerService(string tagId, string url) {
            // This overload keeps the bare operation name, so its Invoke string has no numeric
            // suffix. The tag id comes before the url.
            object[] results = this.Invoke("registerService", new object[] {
                        tagId,
                        url});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginregisterService(string tagId, string url, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("registerService", new object[] {
                        tagId,
                        url}, callback, asyncState);
        }
        
        public bool EndregisterService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService", ResponseNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService")]
        [System.Web.Services.WebMethodAttribute(MessageName="registerService1")]
        [return: System.Xml.Serialization.SoapElementAttribute("registerServiceReturn")]
        public bool registerService(string url) {
            // The name here must equal the MessageName registerService1 declared above. The bare
            // name would resolve to the two-argument overload, whose parameter list does not match
            // this one-element array.
            object[] results = this.Invoke("registerService1", new object[] {
                        url});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginregisterService1(string url, System.AsyncCallback callback, object asyncState) {
            // The asynchronous pair uses the same suffixed name as the one-argument overload it
            // mirrors.
            return this.BeginInvoke("registerService1", new object[] {
                        url}, callback, asyncState);
        }
        
        public bool EndregisterService1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService", ResponseNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService")]
        [System.Web.Services.WebMethodAttribute(MessageName="registerService2")]
        [return: System.Xml.Serialization.SoapElementAttribute("registerServiceReturn")]
        public bool registerService(string tagId, string uuId, string name, string type, string protocol, string descriptionUrl, string serviceUrl, string owner) {
            // Eight parts go out in signature order, from tag id through owner. Invoke maps them
            // by position, so adding or reordering a field means changing the signature and both
            // arrays together.
            object[] results = this.Invoke("registerService2", new object[] {
                        tagId,
                        uuId,
                        name,
                        type,
                        protocol,
                        descriptionUrl,
                        serviceUrl,
                        owner});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginregisterService2(string tagId, string uuId, string name, string type, string protocol, string descriptionUrl, string serviceUrl, string owner, System.AsyncCallback callback, object asyncState) {
            // Must list the same eight values in the same order as the blocking overload; callback
            // and state are not sent.
            return this.BeginInvoke("registerService2", new object[] {
                        tagId,
                        uuId,
                        name,
                        type,
                        protocol,
                        descriptionUrl,
                        serviceUrl,
                        owner}, callback, asyncState);
        }
        
        public bool EndregisterService2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService", ResponseNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getServiceReturn")]
        public string getService(string searchString) {
            // One search string is sent and one string comes back. A nil reply yields null, so
            // callers should treat null as no match returned.
            object[] results = this.Invoke("getService", new object[] {
                        searchString});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetService(string searchString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getService", new object[] {
                        searchString}, callback, asyncState);
        }
        
        public string EndgetService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService", ResponseNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeServiceReturn")]
        public bool removeService(string removeString) {
            // The removal key is passed through unchanged. Its bool result is unboxed, so a reply
            // with no value throws at the cast.
            object[] results = this.Invoke("removeService", new object[] {
                        removeString});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveService(string removeString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeService", new object[] {
                        removeString}, callback, asyncState);
        }
        
        public bool EndremoveService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService", ResponseNamespace="http://127.0.0.1:8080/axis/services/pocketDiscoveryService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInfoAboutServiceReturn")]
        public string[] getInfoAboutService(string url) {
            // Same operation name as on the collaboration proxy, but this request goes to this
            // proxy's Url and namespace, so the two are independent calls.
            object[] results = this.Invoke("getInfoAboutService", new object[] {
                        url});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetInfoAboutService(string url, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getInfoAboutService", new object[] {
                        url}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the detail array for the earlier request, which can be null if the server sent a
        /// nil array.
        /// </summary>
        public string[] EndgetInfoAboutService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
    }
}
