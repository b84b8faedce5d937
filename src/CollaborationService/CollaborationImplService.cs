/*
 * Client proxy that sends SOAP requests over HTTP to a remote collaboration service. Through it,
 * callers can list services, persons and collaboration instances, and add or remove persons,
 * services and files within an instance. Every operation appears three times: a blocking method
 * that calls Invoke and returns the first result slot, and a Begin/End pair that splits the same
 * request across BeginInvoke and EndInvoke. The only state the methods share is the Url set in the
 * constructor, plus the connection settings inherited from SoapHttpClientProtocol. Calls therefore
 * need no particular order on a configured instance.
 */
namespace Locator.CollaborationService {
    /// <summary>
    /// Makes the debugger step over these members instead of into them, so stepping through a
    /// caller skips the SOAP plumbing.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="collaborationServiceSoapBinding", Namespace="http://203.0.113.10:8080/axis/services/collaborationService")]
    public class CollaborationImplService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each new proxy starts aimed at one fixed endpoint. Every call reads Url when it sends,
        /// so assigning a different Url on the instance afterwards redirects all later requests,
        /// including asynchronous ones.
        /// </summary>
        public CollaborationImplService() {
            this.Url = "http://203.0.113.10:8080/axis/services/collaborationService";
        }
        
        /// <summary>
        /// RPC-style SOAP: the arguments go out as named parts of a single request element in the
        /// given namespace. The returned value is read from the getAllServicesReturn element named
        /// on the next line.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllServicesReturn")]
        public string[] getAllServices() {
            // Invoke finds this method's metadata by the operation name and serializes the
            // argument array into the request. It posts to Url and blocks until the reply is
            // parsed. A SOAP fault or transport failure is thrown as an exception, not returned.
            object[] results = this.Invoke("getAllServices", new object[0]);
            // Slot 0 holds the return value. If the server sends a nil array, the cast yields null
            // rather than an empty array, so callers should test for null before iterating.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking the caller. callback fires once the reply is in,
        /// and asyncState is carried on the returned IAsyncResult so the callback can recover its
        /// context.
        /// </summary>
        public System.IAsyncResult BegingetAllServices(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllServices", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Only an IAsyncResult from BegingetAllServices is valid here. EndInvoke waits if the
        /// reply has not arrived yet, and rethrows any fault the request raised, just as the
        /// blocking call would.
        /// </summary>
        public string[] EndgetAllServices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Same RPC shape as the operation above; only the operation name and the
        /// getInfoAboutServiceReturn element change.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInfoAboutServiceReturn")]
        public string[] getInfoAboutService(string url) {
            // Invoke pairs the array entries with the method's parameters by position, so the
            // array order must always follow the signature.
            object[] results = this.Invoke("getInfoAboutService", new object[] {
                        url});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetInfoAboutService(string url, System.AsyncCallback callback, object asyncState) {
            // The asynchronous request carries the identical one-element array, so both paths send
            // the same message.
            return this.BeginInvoke("getInfoAboutService", new object[] {
                        url}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same string array the blocking call would, with null possible if the server
        /// sends none.
        /// </summary>
        public string[] EndgetInfoAboutService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("createCollaborationInstanceReturn")]
        public string createCollaborationInstance(string username, string collabInstName) {
            // Here username goes first and collabInstName second, matching the signature. Swapping
            // them in the array would send each value under the other parameter's name.
            object[] results = this.Invoke("createCollaborationInstance", new object[] {
                        username,
                        collabInstName});
            // A single string comes back. A nil reply casts to null rather than an empty string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegincreateCollaborationInstance(string username, string collabInstName, System.AsyncCallback callback, object asyncState) {
            // Keep this array in step with the blocking method's array so both paths send
            // identical messages.
            return this.BeginInvoke("createCollaborationInstance", new object[] {
                        username,
                        collabInstName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string produced by the request started in BegincreateCollaborationInstance,
        /// or rethrows its fault.
        /// </summary>
        public string EndcreateCollaborationInstance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeCollaborationInstanceReturn")]
        public bool removeCollaborationInstance(string collabInstId, string username) {
            // Unlike createCollaborationInstance, the instance id comes before username here, so
            // callers moving between these methods must watch the argument order.
            object[] results = this.Invoke("removeCollaborationInstance", new object[] {
                        collabInstId,
                        username});
            // Slot 0 is unboxed straight to bool. A reply with no value would make this cast throw
            // rather than yield false, so false always means the server itself answered false.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveCollaborationInstance(string collabInstId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeCollaborationInstance", new object[] {
                        collabInstId,
                        username}, callback, asyncState);
        }
        
        public bool EndremoveCollaborationInstance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("addPersonToCollabInstReturn")]
        public bool addPersonToCollabInst(string collabInstId, string username) {
            // Uses the same id-then-username order as removeCollaborationInstance. The bool is
            // whatever the server reports; the proxy checks nothing itself.
            object[] results = this.Invoke("addPersonToCollabInst", new object[] {
                        collabInstId,
                        username});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginaddPersonToCollabInst(string collabInstId, string username, System.AsyncCallback callback, object asyncState) {
            // The asynchronous form posts the same two-part message and returns at once.
            return this.BeginInvoke("addPersonToCollabInst", new object[] {
                        collabInstId,
                        username}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the server's bool from the finished request, in the same way as the blocking
        /// call.
        /// </summary>
        public bool EndaddPersonToCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("removePersonFromCollabInstReturn")]
        public bool removePersonFromCollabInst(string collabInstId, string username) {
            // The mirror of addPersonToCollabInst, with the same argument order and a
            // server-decided bool result.
            object[] results = this.Invoke("removePersonFromCollabInst", new object[] {
                        collabInstId,
                        username});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremovePersonFromCollabInst(string collabInstId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removePersonFromCollabInst", new object[] {
                        collabInstId,
                        username}, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the removal result for the request begun in BeginremovePersonFromCollabInst.
        /// </summary>
        public bool EndremovePersonFromCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("addServiceToCollabInstReturn")]
        public bool addServiceToCollabInst(string collabInstId, string descriptionUrl) {
            // Services are identified by their description URL here, not by the url name used in
            // getInfoAboutService. The string is passed through unchanged.
            object[] results = this.Invoke("addServiceToCollabInst", new object[] {
                        collabInstId,
                        descriptionUrl});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginaddServiceToCollabInst(string collabInstId, string descriptionUrl, System.AsyncCallback callback, object asyncState) {
            // Sends the same instance id and description URL pair without waiting for the reply.
            return this.BeginInvoke("addServiceToCollabInst", new object[] {
                        collabInstId,
                        descriptionUrl}, callback, asyncState);
        }
        
        public bool EndaddServiceToCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeServiceFromCollabInstReturn")]
        public bool removeServiceFromCollabInst(string collabInstId, string descriptionUrl) {
            // Must be given the same description URL string that was added, since the proxy passes
            // it through with no normalization.
            object[] results = this.Invoke("removeServiceFromCollabInst", new object[] {
                        collabInstId,
                        descriptionUrl});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveServiceFromCollabInst(string collabInstId, string descriptionUrl, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeServiceFromCollabInst", new object[] {
                        collabInstId,
                        descriptionUrl}, callback, asyncState);
        }
        
        public bool EndremoveServiceFromCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("addFileToCollabInstReturn")]
        public bool addFileToCollabInst(string collabInstId, string username, string appName, string fileName) {
            // Four parts in signature order: instance id, username, application name and file
            // name. Invoke maps them by position, so all four must be supplied even when a caller
            // only cares about some.
            object[] results = this.Invoke("addFileToCollabInst", new object[] {
                        collabInstId,
                        username,
                        appName,
                        fileName});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginaddFileToCollabInst(string collabInstId, string username, string appName, string fileName, System.AsyncCallback callback, object asyncState) {
            // Carries the same four values in the same order as the blocking call; the callback
            // and state come after them and are not part of the message.
            return this.BeginInvoke("addFileToCollabInst", new object[] {
                        collabInstId,
                        username,
                        appName,
                        fileName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the server's bool for the file addition started earlier, or throws its fault.
        /// </summary>
        public bool EndaddFileToCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeFileFromCollabInstReturn")]
        public bool removeFileFromCollabInst(string collabInstId, string username, string appName, string fileName) {
            // Takes the same four arguments as addFileToCollabInst. A removal is matched only by
            // what the server does with these values.
            object[] results = this.Invoke("removeFileFromCollabInst", new object[] {
                        collabInstId,
                        username,
                        appName,
                        fileName});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveFileFromCollabInst(string collabInstId, string username, string appName, string fileName, System.AsyncCallback callback, object asyncState) {
            // Asynchronous twin of the removal; the array order must match the signature exactly
            // as in the blocking call.
            return this.BeginInvoke("removeFileFromCollabInst", new object[] {
                        collabInstId,
                        username,
                        appName,
                        fileName}, callback, asyncState);
        }
        
        public bool EndremoveFileFromCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllCollaborationInstancesReturn")]
        public string[] getAllCollaborationInstances() {
            // An empty array sends the operation with no parameter parts. The reply is still read
            // from slot 0, as with the calls that take arguments.
            object[] results = this.Invoke("getAllCollaborationInstances", new object[0]);
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAllCollaborationInstances(System.AsyncCallback callback, object asyncState) {
            // Starts the parameterless listing; completion is reported through callback.
            return this.BeginInvoke("getAllCollaborationInstances", new object[0], callback, asyncState);
        }
        
        public string[] EndgetAllCollaborationInstances(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllPersonsReturn")]
        public string[] getAllPersons() {
            // Parameterless like getAllCollaborationInstances; only the operation and return
            // element names differ.
            object[] results = this.Invoke("getAllPersons", new object[0]);
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAllPersons(System.AsyncCallback callback, object asyncState) {
            // Starts the person listing without blocking.
            return this.BeginInvoke("getAllPersons", new object[0], callback, asyncState);
        }
        
        public string[] EndgetAllPersons(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPersonsFilesReturn")]
        public string[] getPersonsFiles(string username) {
            // Lists the files tied to one username, sending that name as the single message part.
            object[] results = this.Invoke("getPersonsFiles", new object[] {
                        username});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetPersonsFiles(string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPersonsFiles", new object[] {
                        username}, callback, asyncState);
        }
        
        /// <summary>
        /// The result may be null when the server returns a nil array, as with the blocking call.
        /// </summary>
        public string[] EndgetPersonsFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPersonsCollaborationInstancesReturn")]
        public string[] getPersonsCollaborationInstances(string username) {
            // Same single-username message as getPersonsFiles, aimed at a different operation.
            object[] results = this.Invoke("getPersonsCollaborationInstances", new object[] {
                        username});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetPersonsCollaborationInstances(string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPersonsCollaborationInstances", new object[] {
                        username}, callback, asyncState);
        }
        
        public string[] EndgetPersonsCollaborationInstances(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllPersonsInCollabInstReturn")]
        public string[] getAllPersonsInCollabInst(string collabInstId) {
            // The instance id is the only part sent. The result is a string array that can be
            // null.
            object[] results = this.Invoke("getAllPersonsInCollabInst", new object[] {
                        collabInstId});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAllPersonsInCollabInst(string collabInstId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllPersonsInCollabInst", new object[] {
                        collabInstId}, callback, asyncState);
        }
        
        public string[] EndgetAllPersonsInCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllServicesInCollabInstReturn")]
        public string[] getAllServicesInCollabInst(string collabInstId) {
            // Same id-only request shape, returning the services recorded for the instance.
            object[] results = this.Invoke("getAllServicesInCollabInst", new object[] {
                        collabInstId});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAllServicesInCollabInst(string collabInstId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllServicesInCollabInst", new object[] {
                        collabInstId}, callback, asyncState);
        }
        
        public string[] EndgetAllServicesInCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllFilesInCollabInstReturn")]
        public string[] getAllFilesInCollabInst(string collabInstId) {
            // Same id-only request shape, returning the files recorded for the instance.
            object[] results = this.Invoke("getAllFilesInCollabInst", new object[] {
                        collabInstId});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAllFilesInCollabInst(string collabInstId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllFilesInCollabInst", new object[] {
                        collabInstId}, callback, asyncState);
        }
        
        public string[] EndgetAllFilesInCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCollabInstNameReturn")]
        public string getCollabInstName(string collabInstId) {
            // Returns one string for the given id, so a missing name shows up as null, not as an
            // exception.
            object[] results = this.Invoke("getCollabInstName", new object[] {
                        collabInstId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetCollabInstName(string collabInstId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCollabInstName", new object[] {
                        collabInstId}, callback, asyncState);
        }
        
        public string EndgetCollabInstName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPersonsFullNameReturn")]
        public string getPersonsFullName(string username) {
            // Looks up one string by username. A nil reply becomes null after the cast.
            object[] results = this.Invoke("getPersonsFullName", new object[] {
                        username});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetPersonsFullName(string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPersonsFullName", new object[] {
                        username}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the full-name lookup; the caller gets either a string, null, or the request's
        /// fault rethrown.
        /// </summary>
        public string EndgetPersonsFullName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
