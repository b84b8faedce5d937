/*
 * Client proxy for a SOAP RPC service that adds and removes named locations and returns a location
 * string for given coordinates. Each operation has a blocking method that passes its arguments, in
 * order, to Invoke and casts the first returned value. It also has a Begin/End pair that runs the
 * same operation through BeginInvoke and EndInvoke. The constructor sets a default endpoint, which
 * callers such as Form1 replace by assigning Url before the first call.
 */
namespace Locator.LocationService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these wrappers. The binding attribute gives
    /// the namespace used for the messages.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="locationServiceSoapBinding", Namespace="http://127.0.0.1:8080/axis/services/locationService")]
    public class LocationImplService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public LocationImplService() {
            this.Url = "http://127.0.0.1:8080/axis/services/locationService";
        }
        
        /// <summary>
        /// The return element name tells the serializer which element of the response holds the
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/locationService", ResponseNamespace="http://127.0.0.1:8080/axis/services/locationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("addLocationReturn")]
        public bool addLocation(string locationName, double[] longitudes, double[] latitudes, int altitude) {
            object[] results = this.Invoke("addLocation", new object[] {
                        locationName,
                        longitudes,
                        latitudes,
                        altitude});
            // Unboxing to bool throws if the reply carries no value, and server faults surface
            // from Invoke as exceptions.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns at once. The matching End method must be given the returned IAsyncResult to
        /// collect the result, or the exception if the call failed.
        /// </summary>
        public System.IAsyncResult BeginaddLocation(string locationName, double[] longitudes, double[] latitudes, int altitude, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addLocation", new object[] {
                        locationName,
                        longitudes,
                        latitudes,
                        altitude}, callback, asyncState);
        }
        
        public bool EndaddLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/locationService", ResponseNamespace="http://127.0.0.1:8080/axis/services/locationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeLocatoinReturn")]
        public bool removeLocatoin(string locationName) {
            // The operation name passed to Invoke must match this method's name exactly as
            // spelled.
            object[] results = this.Invoke("removeLocatoin", new object[] {
                        locationName});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveLocatoin(string locationName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeLocatoin", new object[] {
                        locationName}, callback, asyncState);
        }
        
        public bool EndremoveLocatoin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/locationService", ResponseNamespace="http://127.0.0.1:8080/axis/services/locationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getLocationReturn")]
        public string getLocation(double longitude, double latitude, int altitude, int altitudeErrorMargin) {
            object[] results = this.Invoke("getLocation", new object[] {
                        longitude,
                        latitude,
                        altitude,
                        altitudeErrorMargin});
            // A string cast lets a null reply through as null, which Form1 checks before using it.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetLocation(double longitude, double latitude, int altitude, int altitudeErrorMargin, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocation", new object[] {
                        longitude,
                        latitude,
                        altitude,
                        altitudeErrorMargin}, callback, asyncState);
        }
        
        public string EndgetLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://127.0.0.1:8080/axis/services/locationService", ResponseNamespace="http://127.0.0.1:8080/axis/services/locationService")]
        [System.Web.Services.WebMethodAttribute(MessageName="getLocation1")]
        [return: System.Xml.Serialization.SoapElementAttribute("getLocationReturn")]
        public string getLocation(double longitude, double latitude) {
            object[] results = this.Invoke("getLocation1", new object[] {
                        longitude,
                        latitude});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetLocation1(double longitude, double latitude, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocation1", new object[] {
                        longitude,
                        latitude}, callback, asyncState);
        }
        
        public string EndgetLocation1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
