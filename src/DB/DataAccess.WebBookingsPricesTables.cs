/*
 * Exposes booking, SMS, pricing, service-code and table-editing operations of a remote SOAP
 * service as methods on the DataAccess client proxy, each as a blocking call plus an event-based
 * asynchronous pair. A blocking method packs its arguments in declared order into an object array,
 * hands them with its own name to the base class Invoke, and casts the first element of the
 * returned array to the declared return type. Each asynchronous method lazily creates and caches a
 * SendOrPostCallback field, then starts InvokeAsync. When that call finishes, the matching private
 * On...Completed handler turns the framework's InvokeCompletedEventArgs into a typed completion
 * event. Every operation carries the AuthHeaderValue member as a SOAP header, so whatever that
 * member holds when a call starts is what the service receives.
 */
namespace syritia.DB {
    using System.Data;
    
    
    public partial class DataAccess : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the asynchronous DeleteEmailDealerOverride call: the base class
        /// passes an InvokeCompletedEventArgs as arg, and its parts are copied into the typed event
        /// args. If nobody subscribes to the event, the outcome is dropped without trace, including
        /// any Error.
        /// </summary>
        private void OnDeleteEmailDealerOverrideOperationCompleted(object arg) {
            if ((this.DeleteEmailDealerOverrideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results can be null when the call failed or was cancelled, so subscribers must
                // check Error and Cancelled before using the result.
                this.DeleteEmailDealerOverrideCompleted(this, new DeleteEmailDealerOverrideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute names the proxy member AuthHeaderValue, and that member's
        /// current value is written into the request envelope's header on every call.
        /// Document/literal wrapped style means the arguments travel as child elements of one
        /// element named after the operation.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LockWebBooking", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int LockWebBooking(int webBookingId, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> agentId) {
            // The string must equal this method's own name, because the base class finds the SOAP
            // mapping for the call by that name. Values are mapped to parameters by position, so
            // their order must follow the signature. Because of IsNullable, a null agentId is sent
            // as an explicit nil element rather than left out.
            object[] results = this.Invoke("LockWebBooking", new object[] {
                        webBookingId,
                        agentId});
            // If the service returns a fault, Invoke throws a SoapException before this line runs.
            // A null first result would throw NullReferenceException on unboxing, and a non-int
            // value would throw InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no user state, so completion can only be told apart from other
        /// calls through LockWebBookingCompleted itself.
        /// </summary>
        public void LockWebBookingAsync(int webBookingId, System.Nullable<int> agentId) {
            this.LockWebBookingAsync(webBookingId, agentId, null);
        }
        
        /// <summary>
        /// userState tags this call so that the completion event can tell concurrent calls apart
        /// and CancelAsync can target this one. The base class rejects a userState that a
        /// still-pending call is already using, so pass a distinct object for parallel calls.
        /// </summary>
        public void LockWebBookingAsync(int webBookingId, System.Nullable<int> agentId, object userState) {
            // The delegate is built on first use and cached in the field, so later calls reuse one
            // callback instead of creating a new delegate each time.
            if ((this.LockWebBookingOperationCompleted == null)) {
                this.LockWebBookingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLockWebBookingOperationCompleted);
            }
            // Returns at once while the request runs in the background. The cached callback is
            // posted back through the synchronization context that is current at this moment, so
            // on a UI thread the completion event fires on that thread.
            this.InvokeAsync("LockWebBooking", new object[] {
                        webBookingId,
                        agentId}, this.LockWebBookingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the framework's completion arguments into LockWebBookingCompletedEventArgs.
        /// Results is passed unchanged, so the typed args receive the same array whose first
        /// element the blocking LockWebBooking would have returned.
        /// </summary>
        private void OnLockWebBookingOperationCompleted(object arg) {
            if ((this.LockWebBookingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LockWebBookingCompleted(this, new LockWebBookingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other reads here, this operation returns a DataSet. The serializer rebuilds
        /// whatever schema and rows the response describes, so the caller may get several tables
        /// back from one booking id.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWebBookingDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetWebBookingDetails(int webBookingId) {
            object[] results = this.Invoke("GetWebBookingDetails", new object[] {
                        webBookingId});
            // A null first result passes through this reference cast as null instead of throwing,
            // so callers must allow for a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that uses a null userState. Completion arrives only through
        /// GetWebBookingDetailsCompleted.
        /// </summary>
        public void GetWebBookingDetailsAsync(int webBookingId) {
            this.GetWebBookingDetailsAsync(webBookingId, null);
        }
        
        public void GetWebBookingDetailsAsync(int webBookingId, object userState) {
            // The callback is cached on first use, just as for the other asynchronous operations.
            if ((this.GetWebBookingDetailsOperationCompleted == null)) {
                this.GetWebBookingDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebBookingDetailsOperationCompleted);
            }
            // The single int argument is always sent, because a value type cannot be null.
            this.InvokeAsync("GetWebBookingDetails", new object[] {
                        webBookingId}, this.GetWebBookingDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results through so that subscribers receive the DataSet the blocking call would
        /// have returned, or null alongside an Error.
        /// </summary>
        private void OnGetWebBookingDetailsOperationCompleted(object arg) {
            if ((this.GetWebBookingDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebBookingDetailsCompleted(this, new GetWebBookingDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four arguments make up this request. The three strings carry no IsNullable setting, so a
        /// null string is left out of the request entirely rather than sent as nil.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CompleteWebBooking", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CompleteWebBooking(int webBookingId, string dmsBookingId, string dmsVehicleId, string dmsCustomerId) {
            // The order must be webBookingId, dmsBookingId, dmsVehicleId, dmsCustomerId, matching
            // the signature. Swapping two strings compiles, but each value is then sent under the
            // other's element name.
            object[] results = this.Invoke("CompleteWebBooking", new object[] {
                        webBookingId,
                        dmsBookingId,
                        dmsVehicleId,
                        dmsCustomerId});
            // Uses the same unboxing rule as LockWebBooking: the service has to answer with an
            // int, or this cast throws.
            return ((int)(results[0]));
        }
        
        public void CompleteWebBookingAsync(int webBookingId, string dmsBookingId, string dmsVehicleId, string dmsCustomerId) {
            // Forwards all four arguments with a null userState.
            this.CompleteWebBookingAsync(webBookingId, dmsBookingId, dmsVehicleId, dmsCustomerId, null);
        }
        
        /// <summary>
        /// The argument list mirrors the blocking overload, with userState added at the end for
        /// correlation and cancellation.
        /// </summary>
        public void CompleteWebBookingAsync(int webBookingId, string dmsBookingId, string dmsVehicleId, string dmsCustomerId, object userState) {
            if ((this.CompleteWebBookingOperationCompleted == null)) {
                this.CompleteWebBookingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteWebBookingOperationCompleted);
            }
            // The array here must list the values in the same order as in the blocking call, since
            // both go through the same SOAP mapping.
            this.InvokeAsync("CompleteWebBooking", new object[] {
                        webBookingId,
                        dmsBookingId,
                        dmsVehicleId,
                        dmsCustomerId}, this.CompleteWebBookingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through the posted callback once the background request ends, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnCompleteWebBookingOperationCompleted(object arg) {
            if ((this.CompleteWebBookingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteWebBookingCompleted(this, new CompleteWebBookingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing, but the call still blocks until the service answers or faults, so a
        /// failure shows up only as an exception thrown by Invoke.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CloseSMSContact", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CloseSMSContact(int agentId, int responseId) {
            // Invoke's result array is discarded because the operation has no return value.
            this.Invoke("CloseSMSContact", new object[] {
                        agentId,
                        responseId});
        }
        
        public void CloseSMSContactAsync(int agentId, int responseId) {
            // Starts the call with a null userState.
            this.CloseSMSContactAsync(agentId, responseId, null);
        }
        
        public void CloseSMSContactAsync(int agentId, int responseId, object userState) {
            // The callback is cached on first use.
            if ((this.CloseSMSContactOperationCompleted == null)) {
                this.CloseSMSContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseSMSContactOperationCompleted);
            }
            this.InvokeAsync("CloseSMSContact", new object[] {
                        agentId,
                        responseId}, this.CloseSMSContactOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because the operation returns nothing, the plain AsyncCompletedEventArgs is used and
        /// invokeArgs.Results is not forwarded, so subscribers get only Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnCloseSMSContactOperationCompleted(object arg) {
            if ((this.CloseSMSContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CloseSMSContactCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single DataTable rather than a DataSet. The smsLogId is sent as an int
        /// element.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSMSTranscript", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSMSTranscript(int smsLogId) {
            object[] results = this.Invoke("GetSMSTranscript", new object[] {
                        smsLogId});
            // A null first result gives a null DataTable instead of an exception, so callers must
            // check for it.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSMSTranscriptAsync(int smsLogId) {
            this.GetSMSTranscriptAsync(smsLogId, null);
        }
        
        public void GetSMSTranscriptAsync(int smsLogId, object userState) {
            // The callback is built on first use and reused for every later GetSMSTranscript
            // asynchronous call on this proxy instance.
            if ((this.GetSMSTranscriptOperationCompleted == null)) {
                this.GetSMSTranscriptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSMSTranscriptOperationCompleted);
            }
            this.InvokeAsync("GetSMSTranscript", new object[] {
                        smsLogId}, this.GetSMSTranscriptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results unchanged, so the transcript table or null reaches the typed args.
        /// </summary>
        private void OnGetSMSTranscriptOperationCompleted(object arg) {
            if ((this.GetSMSTranscriptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSMSTranscriptCompleted(this, new GetSMSTranscriptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both strings are sent as given, and a null one is left out of the request. The proxy
        /// itself checks neither value.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpsellMap", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetUpsellMap(string dealerId, string model) {
            // dealerId comes first and model second, following the parameter order.
            object[] results = this.Invoke("GetUpsellMap", new object[] {
                        dealerId,
                        model});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetUpsellMapAsync(string dealerId, string model) {
            this.GetUpsellMapAsync(dealerId, model, null);
        }
        
        public void GetUpsellMapAsync(string dealerId, string model, object userState) {
            // The callback is cached on first use.
            if ((this.GetUpsellMapOperationCompleted == null)) {
                this.GetUpsellMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpsellMapOperationCompleted);
            }
            this.InvokeAsync("GetUpsellMap", new object[] {
                        dealerId,
                        model}, this.GetUpsellMapOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to GetUpsellMapCompleted, the returned table is never seen.
        /// </summary>
        private void OnGetUpsellMapOperationCompleted(object arg) {
            if ((this.GetUpsellMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpsellMapCompleted(this, new GetUpsellMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

	/// <summary>
	/// Takes one int, so the request always carries exactly one child element, and it can never be
	/// omitted.
	/// </summary>
	[global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
	[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFGAImages", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public System.Data.DataTable GetFGAImages(int vsrRef) {
		object[] results = this.Invoke("GetFGAImages", new object[] {
					vsrRef});
		// A null first result gives a null DataTable.
		return ((System.Data.DataTable)(results[0]));
	}

	public void GetFGAImagesAsync(int vsrRef) {
		this.GetFGAImagesAsync(vsrRef, null);
	}

	public void GetFGAImagesAsync(int vsrRef, object userState) {
		// The callback is created once and kept for the lifetime of this proxy instance.
		if ((this.GetFGAImagesOperationCompleted == null)) {
			this.GetFGAImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFGAImagesOperationCompleted);
		}
		this.InvokeAsync("GetFGAImages", new object[] {
					vsrRef}, this.GetFGAImagesOperationCompleted, userState);
	}

	/// <summary>
	/// Copies Results, Error, Cancelled and UserState into GetFGAImagesCompletedEventArgs in that
	/// order.
	/// </summary>
	private void OnGetFGAImagesOperationCompleted(object arg) {
		if ((this.GetFGAImagesCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetFGAImagesCompleted(this, new GetFGAImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}

        /// <summary>
        /// Takes two strings, which are sent as given; a null one is omitted from the request.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOutstandingWork", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetOutstandingWork(string dealerId, string regno) {
            // dealerId goes first and regno second. Swapping them in this array would send each
            // value under the other's element name, and nothing would fail at compile time.
            object[] results = this.Invoke("GetOutstandingWork", new object[] {
                        dealerId,
                        regno});
            // A null first result gives a null DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetOutstandingWorkAsync(string dealerId, string regno) {
            // Forwards both strings with a null userState.
            this.GetOutstandingWorkAsync(dealerId, regno, null);
        }
        
        public void GetOutstandingWorkAsync(string dealerId, string regno, object userState) {
            if ((this.GetOutstandingWorkOperationCompleted == null)) {
                // The callback is cached on first use.
                this.GetOutstandingWorkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOutstandingWorkOperationCompleted);
            }
            this.InvokeAsync("GetOutstandingWork", new object[] {
                        dealerId,
                        regno}, this.GetOutstandingWorkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the typed args hold the same table the blocking call returns.
        /// </summary>
        private void OnGetOutstandingWorkOperationCompleted(object arg) {
            if ((this.GetOutstandingWorkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOutstandingWorkCompleted(this, new GetOutstandingWorkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same dealerId and repairCode pair as GetModelPrices below. Only the operation name
        /// decides which service method runs.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRegularRepairCodePeriodsQB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetRegularRepairCodePeriodsQB(string dealerId, string repairCode) {
            // The operation name string must match this C# method's name, including the trailing
            // QB.
            object[] results = this.Invoke("GetRegularRepairCodePeriodsQB", new object[] {
                        dealerId,
                        repairCode});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetRegularRepairCodePeriodsQBAsync(string dealerId, string repairCode) {
            this.GetRegularRepairCodePeriodsQBAsync(dealerId, repairCode, null);
        }
        
        public void GetRegularRepairCodePeriodsQBAsync(string dealerId, string repairCode, object userState) {
            // The field and the handler must stay paired with this operation, because pointing the
            // field at another handler would raise the wrong completion event.
            if ((this.GetRegularRepairCodePeriodsQBOperationCompleted == null)) {
                this.GetRegularRepairCodePeriodsQBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegularRepairCodePeriodsQBOperationCompleted);
            }
            this.InvokeAsync("GetRegularRepairCodePeriodsQB", new object[] {
                        dealerId,
                        repairCode}, this.GetRegularRepairCodePeriodsQBOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetRegularRepairCodePeriodsQBCompleted only when the event has at least one
        /// subscriber.
        /// </summary>
        private void OnGetRegularRepairCodePeriodsQBOperationCompleted(object arg) {
            if ((this.GetRegularRepairCodePeriodsQBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegularRepairCodePeriodsQBCompleted(this, new GetRegularRepairCodePeriodsQBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single dealerId string, which is sent unchanged.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCCarTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCCarTypes(string dealerId) {
            // One-element argument array for the single parameter.
            object[] results = this.Invoke("GetCCarTypes", new object[] {
                        dealerId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetCCarTypesAsync(string dealerId) {
            this.GetCCarTypesAsync(dealerId, null);
        }
        
        public void GetCCarTypesAsync(string dealerId, object userState) {
            // The callback is cached on first use.
            if ((this.GetCCarTypesOperationCompleted == null)) {
                this.GetCCarTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCCarTypesOperationCompleted);
            }
            this.InvokeAsync("GetCCarTypes", new object[] {
                        dealerId}, this.GetCCarTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the completion data into the typed args for GetCCarTypesCompleted.
        /// </summary>
        private void OnGetCCarTypesOperationCompleted(object arg) {
            if ((this.GetCCarTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCCarTypesCompleted(this, new GetCCarTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same two string parameters as GetRegularRepairCodePeriodsQB but names a
        /// different operation in its SOAP action and request element.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetModelPrices", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetModelPrices(string dealerId, string repairCode) {
            // dealerId comes first and repairCode second; the order must match the signature.
            object[] results = this.Invoke("GetModelPrices", new object[] {
                        dealerId,
                        repairCode});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetModelPricesAsync(string dealerId, string repairCode) {
            this.GetModelPricesAsync(dealerId, repairCode, null);
        }
        
        public void GetModelPricesAsync(string dealerId, string repairCode, object userState) {
            // The callback is cached on first use.
            if ((this.GetModelPricesOperationCompleted == null)) {
                this.GetModelPricesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModelPricesOperationCompleted);
            }
            this.InvokeAsync("GetModelPrices", new object[] {
                        dealerId,
                        repairCode}, this.GetModelPricesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the price table or null through Results.
        /// </summary>
        private void OnGetModelPricesOperationCompleted(object arg) {
            if ((this.GetModelPricesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetModelPricesCompleted(this, new GetModelPricesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes dealerId alone and returns a DataTable.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDistinctPriceModels", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDistinctPriceModels(string dealerId) {
            // One-element array.
            object[] results = this.Invoke("GetDistinctPriceModels", new object[] {
                        dealerId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDistinctPriceModelsAsync(string dealerId) {
            this.GetDistinctPriceModelsAsync(dealerId, null);
        }
        
        public void GetDistinctPriceModelsAsync(string dealerId, object userState) {
            // The callback is cached on first use.
            if ((this.GetDistinctPriceModelsOperationCompleted == null)) {
                this.GetDistinctPriceModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctPriceModelsOperationCompleted);
            }
            this.InvokeAsync("GetDistinctPriceModels", new object[] {
                        dealerId}, this.GetDistinctPriceModelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDistinctPriceModelsCompleted only when the event has at least one subscriber.
        /// </summary>
        private void OnGetDistinctPriceModelsOperationCompleted(object arg) {
            if ((this.GetDistinctPriceModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDistinctPriceModelsCompleted(this, new GetDistinctPriceModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a dealerId and returns one DataTable. A null first result comes back as null.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetScripts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetScripts(string dealerId) {
            object[] results = this.Invoke("GetScripts", new object[] {
                        dealerId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetScriptsAsync(string dealerId) {
            this.GetScriptsAsync(dealerId, null);
        }
        
        public void GetScriptsAsync(string dealerId, object userState) {
            // The callback is cached on first use.
            if ((this.GetScriptsOperationCompleted == null)) {
                this.GetScriptsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScriptsOperationCompleted);
            }
            this.InvokeAsync("GetScripts", new object[] {
                        dealerId}, this.GetScriptsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnGetScriptsOperationCompleted(object arg) {
            if ((this.GetScriptsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScriptsCompleted(this, new GetScriptsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only parameterless operation here, so its request element carries no children.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableNames", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTableNames() {
            // An empty array is passed because the operation takes no arguments, and the return
            // value is still read from element zero.
            object[] results = this.Invoke("GetTableNames", new object[0]);
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetTableNamesAsync() {
            // Starts the call with a null userState.
            this.GetTableNamesAsync(null);
        }
        
        public void GetTableNamesAsync(object userState) {
            if ((this.GetTableNamesOperationCompleted == null)) {
                this.GetTableNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTableNamesOperationCompleted);
            }
            // Sends the same empty argument array asynchronously.
            this.InvokeAsync("GetTableNames", new object[0], this.GetTableNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the table-name result through Results.
        /// </summary>
        private void OnGetTableNamesOperationCompleted(object arg) {
            if ((this.GetTableNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTableNamesCompleted(this, new GetTableNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an enum parameter between two strings. The XML serializer writes the mode as text
        /// rather than as a number, so each member must correspond to a value the service's schema
        /// accepts.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServiceCodes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetServiceCodes(string dealerId, GetServiceCodesSearchMode mode, string model) {
            // The order is dealerId, mode, model. The enum cannot be null, while either string may
            // be, and a null string is left out of the request.
            object[] results = this.Invoke("GetServiceCodes", new object[] {
                        dealerId,
                        mode,
                        model});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetServiceCodesAsync(string dealerId, GetServiceCodesSearchMode mode, string model) {
            // Forwards all three arguments with a null userState.
            this.GetServiceCodesAsync(dealerId, mode, model, null);
        }
        
        public void GetServiceCodesAsync(string dealerId, GetServiceCodesSearchMode mode, string model, object userState) {
            if ((this.GetServiceCodesOperationCompleted == null)) {
                // The callback is cached on first use.
                this.GetServiceCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceCodesOperationCompleted);
            }
            // Uses the same three-value order as the blocking call.
            this.InvokeAsync("GetServiceCodes", new object[] {
                        dealerId,
                        mode,
                        model}, this.GetServiceCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetServiceCodesCompleted with the returned table, or with an Error when the call
        /// failed.
        /// </summary>
        private void OnGetServiceCodesOperationCompleted(object arg) {
            if ((this.GetServiceCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceCodesCompleted(this, new GetServiceCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

	/// <summary>
	/// The proxy does no checking of tableName; the value is sent exactly as given.
	/// </summary>
	[global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
	[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetColumnInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public System.Data.DataTable GetColumnInfo(string tableName) {
		// One-element array holding the table name.
		object[] results = this.Invoke("GetColumnInfo", new object[] {
					tableName});
		// A null first result gives a null DataTable.
		return ((System.Data.DataTable)(results[0]));
	}

	public void GetColumnInfoAsync(string tableName) {
		// Starts the call with a null userState.
		this.GetColumnInfoAsync(tableName, null);
	}

	public void GetColumnInfoAsync(string tableName, object userState) {
		// The callback is cached on first use.
		if ((this.GetColumnInfoOperationCompleted == null)) {
			this.GetColumnInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetColumnInfoOperationCompleted);
		}
		this.InvokeAsync("GetColumnInfo", new object[] {
					tableName}, this.GetColumnInfoOperationCompleted, userState);
	}

	/// <summary>
	/// Without a subscriber, the column information is dropped.
	/// </summary>
	private void OnGetColumnInfoOperationCompleted(object arg) {
		if ((this.GetColumnInfoCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			// Copies the completion data into GetColumnInfoCompletedEventArgs.
			this.GetColumnInfoCompleted(this, new GetColumnInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}

	}

        /// <summary>
        /// Returns a DataSet and takes four arguments, the int agentId among them, which can never
        /// be omitted.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataForEditing", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDataForEditing(string dealerId, string tableName, int agentId, string dealerPerms) {
            // The order must be dealerId, tableName, agentId, dealerPerms. The three strings are
            // sent as given, and a null one is omitted rather than sent as nil.
            object[] results = this.Invoke("GetDataForEditing", new object[] {
                        dealerId,
                        tableName,
                        agentId,
                        dealerPerms});
            // Casts to DataSet, so a null result passes through as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetDataForEditingAsync(string dealerId, string tableName, int agentId, string dealerPerms) {
            // Forwards all four arguments with a null userState.
            this.GetDataForEditingAsync(dealerId, tableName, agentId, dealerPerms, null);
        }
        
        public void GetDataForEditingAsync(string dealerId, string tableName, int agentId, string dealerPerms, object userState) {
            // The callback is cached on first use.
            if ((this.GetDataForEditingOperationCompleted == null)) {
                this.GetDataForEditingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForEditingOperationCompleted);
            }
            // Uses the same four-value order as the blocking call.
            this.InvokeAsync("GetDataForEditing", new object[] {
                        dealerId,
                        tableName,
                        agentId,
                        dealerPerms}, this.GetDataForEditingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDataForEditingCompleted only when it has subscribers. Results may be null when
        /// Error or Cancelled is set.
        /// </summary>
        private void OnGetDataForEditingOperationCompleted(object arg) {
            if ((this.GetDataForEditingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataForEditingCompleted(this, new GetDataForEditingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
