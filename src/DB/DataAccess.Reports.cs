/*
 * Lets callers run a set of reporting and document operations on a remote SOAP web service, either
 * blocking or in the background. Most operations follow one pattern: a blocking method packs its
 * arguments into an object array in signature order, passes it to the base class's Invoke, and
 * casts the first element of the returned array to the declared type. The Async overloads pass the
 * same array to InvokeAsync with a callback delegate that is created on first use. A private
 * completion method then wraps the base class's InvokeCompletedEventArgs in an operation-specific
 * event args object and raises the matching Completed event. The callback fields and Completed
 * events are shared by every call of one operation on an instance. On the methods carrying the
 * SoapHeader attribute, whatever AuthHeaderValue holds at call time goes out as a SOAP header, so
 * it has to be set before those calls.
 */
namespace syritia.DB {
    public partial class DataAccess : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the GetNoHCTimeCodes call in the background and returns at once; the outcome
        /// arrives only through the GetNoHCTimeCodesCompleted event. InvokeAsync finds the
        /// operation by the name string, so that string has to match a SOAP-attributed method of
        /// that name on this class. userState comes back unchanged in the event args, and it is the
        /// value CancelAsync takes to cancel this particular call.
        /// </summary>
        public void GetNoHCTimeCodesAsync(string dealerId, object userState) {
            // The delegate is built on the first call and stored, so every later call of this
            // operation reuses it and completes through the same
            // OnGetNoHCTimeCodesOperationCompleted method.
            if ((this.GetNoHCTimeCodesOperationCompleted == null)) {
                this.GetNoHCTimeCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNoHCTimeCodesOperationCompleted);
            }
            // The base class captures the current synchronization context when the call starts and
            // posts the callback back to it. A call started on a UI thread therefore raises its
            // Completed event on that same UI thread.
            this.InvokeAsync("GetNoHCTimeCodes", new object[] {
                        dealerId}, this.GetNoHCTimeCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the background call finishes, whether it succeeded, failed or was cancelled.
        /// If no handler is attached to GetNoHCTimeCodesCompleted, the outcome is dropped,
        /// including any exception held in the error, and nothing is thrown.
        /// </summary>
        private void OnGetNoHCTimeCodesOperationCompleted(object arg) {
            if ((this.GetNoHCTimeCodesCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs as arg. Its Results array is
                // forwarded here without being read or cast, together with the error, the cancel
                // flag and the user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNoHCTimeCodesCompleted(this, new GetNoHCTimeCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute writes the current AuthHeaderValue into the request header. In
        /// the wrapped literal style the body holds one element named after the operation, with one
        /// child element per parameter named after the C# parameter, so renaming vhcId changes the
        /// message the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNextVHCFollDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetNextVHCFollDate(int vhcId) {
            // Invoke blocks until the response arrives. It throws on a SOAP fault or a transport
            // failure rather than returning, and on success it returns an object array whose first
            // slot holds the return value.
            object[] results = this.Invoke("GetNextVHCFollDate", new object[] {
                        vhcId});
            // This unboxes the value to DateTime. A null or non-DateTime value in results[0] would
            // throw here instead of yielding a default date.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the Completed handler cannot tell this call apart from
        /// others by its state object.
        /// </summary>
        public void GetNextVHCFollDateAsync(int vhcId) {
            this.GetNextVHCFollDateAsync(vhcId, null);
        }
        
        /// <summary>
        /// Background form of GetNextVHCFollDate. A server fault does not throw here; it reaches
        /// the GetNextVHCFollDateCompleted handler through the error in the event args.
        /// </summary>
        public void GetNextVHCFollDateAsync(int vhcId, object userState) {
            if ((this.GetNextVHCFollDateOperationCompleted == null)) {
                this.GetNextVHCFollDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextVHCFollDateOperationCompleted);
            }
            // vhcId is boxed into the array. The base class serializes the elements against
            // GetNextVHCFollDate's parameter list, so their count and order must match that
            // signature.
            this.InvokeAsync("GetNextVHCFollDate", new object[] {
                        vhcId}, this.GetNextVHCFollDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetNextVHCFollDateCompleted on the context captured when the call started. The
        /// DateTime result stays inside the forwarded Results array and is not unboxed here.
        /// </summary>
        private void OnGetNextVHCFollDateOperationCompleted(object arg) {
            if ((this.GetNextVHCFollDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args take Results, Error, Cancelled and UserState in this order, the
                // same order as every other completion method in this class.
                this.GetNextVHCFollDateCompleted(this, new GetNextVHCFollDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Besides dealerId and endDate, the bookings array goes out as a list of int child
        /// elements inside one wrapper element. An empty array sends an empty list.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWIPReportData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetWIPReportData(string dealerId, System.DateTime endDate, int[] bookings) {
            // All three values are placed in the array in signature order. Adding a parameter
            // means updating this array, the background call's array and the signature together.
            object[] results = this.Invoke("GetWIPReportData", new object[] {
                        dealerId,
                        endDate,
                        bookings});
            // The response is deserialized into a new DataSet on each call, so the caller owns it
            // and changes made to it stay local.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts GetWIPReportData in the background with a null userState.
        /// </summary>
        public void GetWIPReportDataAsync(string dealerId, System.DateTime endDate, int[] bookings) {
            this.GetWIPReportDataAsync(dealerId, endDate, bookings, null);
        }
        
        /// <summary>
        /// The argument array here has to stay identical in content and order to the one in the
        /// blocking GetWIPReportData, because both are serialized against that method's parameters.
        /// </summary>
        public void GetWIPReportDataAsync(string dealerId, System.DateTime endDate, int[] bookings, object userState) {
            if ((this.GetWIPReportDataOperationCompleted == null)) {
                this.GetWIPReportDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWIPReportDataOperationCompleted);
            }
            this.InvokeAsync("GetWIPReportData", new object[] {
                        dealerId,
                        endDate,
                        bookings}, this.GetWIPReportDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the DataSet result on, still unread, inside Results to any
        /// GetWIPReportDataCompleted handler.
        /// </summary>
        private void OnGetWIPReportDataOperationCompleted(object arg) {
            if ((this.GetWIPReportDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWIPReportDataCompleted(this, new GetWIPReportDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a dealer id and returns a single DataTable rather than a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOnSiteElapsed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetOnSiteElapsed(string dealerId) {
            object[] results = this.Invoke("GetOnSiteElapsed", new object[] {
                        dealerId});
            // The cast expects the response to deserialize as a DataTable. Any other type,
            // including a DataSet, would make it throw InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Background form with no state object. Two calls in flight at once can then be told apart
        /// only by their results.
        /// </summary>
        public void GetOnSiteElapsedAsync(string dealerId) {
            this.GetOnSiteElapsedAsync(dealerId, null);
        }
        
        /// <summary>
        /// dealerId is the only element of the array, matching the blocking call's one-parameter
        /// signature.
        /// </summary>
        public void GetOnSiteElapsedAsync(string dealerId, object userState) {
            if ((this.GetOnSiteElapsedOperationCompleted == null)) {
                this.GetOnSiteElapsedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOnSiteElapsedOperationCompleted);
            }
            this.InvokeAsync("GetOnSiteElapsed", new object[] {
                        dealerId}, this.GetOnSiteElapsedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a GetOnSiteElapsedCompleted handler, the table and any error from this call are
        /// both lost.
        /// </summary>
        private void OnGetOnSiteElapsedOperationCompleted(object arg) {
            if ((this.GetOnSiteElapsedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOnSiteElapsedCompleted(this, new GetOnSiteElapsedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// bysoldType goes out as an xsd boolean next to the date range.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEffByAllowed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetEffByAllowed(string dealerId, System.DateTime startDate, System.DateTime endDate, bool bysoldType) {
            // startDate and endDate are serialized with their DateTimeKind. A Local value carries
            // the machine's UTC offset, a Utc value carries a Z suffix and an Unspecified value
            // carries no offset, which can shift the range the service sees.
            object[] results = this.Invoke("GetEffByAllowed", new object[] {
                        dealerId,
                        startDate,
                        endDate,
                        bysoldType});
            // Each call hands back a fresh, disconnected DataTable built from the response.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments unchanged and adds a null userState.
        /// </summary>
        public void GetEffByAllowedAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, bool bysoldType) {
            this.GetEffByAllowedAsync(dealerId, startDate, endDate, bysoldType, null);
        }
        
        /// <summary>
        /// The bool travels last in the array, in the same position it has in the signature. Moving
        /// it ahead of the dates would send each value under another parameter's element name.
        /// </summary>
        public void GetEffByAllowedAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, bool bysoldType, object userState) {
            if ((this.GetEffByAllowedOperationCompleted == null)) {
                this.GetEffByAllowedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEffByAllowedOperationCompleted);
            }
            this.InvokeAsync("GetEffByAllowed", new object[] {
                        dealerId,
                        startDate,
                        endDate,
                        bysoldType}, this.GetEffByAllowedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context and raises GetEffByAllowedCompleted with the forwarded
        /// results.
        /// </summary>
        private void OnGetEffByAllowedOperationCompleted(object arg) {
            if ((this.GetEffByAllowedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEffByAllowedCompleted(this, new GetEffByAllowedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same dealer, start and end triple as GetEffByInvoicedHours and
        /// MultiTechReport. Only the operation name string tells these calls apart on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSoldHoursByFranCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSoldHoursByFranCode(string dealerId, System.DateTime startDate, System.DateTime endDate) {
            // The date pair is sent as given; no check here requires startDate to come before
            // endDate.
            object[] results = this.Invoke("GetSoldHoursByFranCode", new object[] {
                        dealerId,
                        startDate,
                        endDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the four-argument overload with a null userState.
        /// </summary>
        public void GetSoldHoursByFranCodeAsync(string dealerId, System.DateTime startDate, System.DateTime endDate) {
            this.GetSoldHoursByFranCodeAsync(dealerId, startDate, endDate, null);
        }
        
        /// <summary>
        /// Copying this method to build another operation means changing the name string, the
        /// callback field and the completion method together. If any one is left unchanged, the
        /// results are routed to the wrong event.
        /// </summary>
        public void GetSoldHoursByFranCodeAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.GetSoldHoursByFranCodeOperationCompleted == null)) {
                this.GetSoldHoursByFranCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoldHoursByFranCodeOperationCompleted);
            }
            this.InvokeAsync("GetSoldHoursByFranCode", new object[] {
                        dealerId,
                        startDate,
                        endDate}, this.GetSoldHoursByFranCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the DataTable result inside Results to GetSoldHoursByFranCodeCompleted.
        /// </summary>
        private void OnGetSoldHoursByFranCodeOperationCompleted(object arg) {
            if ((this.GetSoldHoursByFranCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoldHoursByFranCodeCompleted(this, new GetSoldHoursByFranCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sends dealerId and the date range; the shape of the DataTable returned depends entirely
        /// on the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEffByInvoicedHours", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetEffByInvoicedHours(string dealerId, System.DateTime startDate, System.DateTime endDate) {
            object[] results = this.Invoke("GetEffByInvoicedHours", new object[] {
                        dealerId,
                        startDate,
                        endDate});
            // An unexpected response type throws here as InvalidCastException, after the round
            // trip has already completed.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts GetEffByInvoicedHours in the background with no state object.
        /// </summary>
        public void GetEffByInvoicedHoursAsync(string dealerId, System.DateTime startDate, System.DateTime endDate) {
            this.GetEffByInvoicedHoursAsync(dealerId, startDate, endDate, null);
        }
        
        /// <summary>
        /// The callback field is created on first use and then shared by every later background
        /// call of this operation on the instance.
        /// </summary>
        public void GetEffByInvoicedHoursAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.GetEffByInvoicedHoursOperationCompleted == null)) {
                this.GetEffByInvoicedHoursOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEffByInvoicedHoursOperationCompleted);
            }
            this.InvokeAsync("GetEffByInvoicedHours", new object[] {
                        dealerId,
                        startDate,
                        endDate}, this.GetEffByInvoicedHoursOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler receives the outcome, including any SOAP fault reported in the error.
        /// </summary>
        private void OnGetEffByInvoicedHoursOperationCompleted(object arg) {
            if ((this.GetEffByInvoicedHoursCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEffByInvoicedHoursCompleted(this, new GetEffByInvoicedHoursCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other operations here it takes no dealer id, only the two ints id and round.
        /// They are sent as elements named id and round.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTBSVisitData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetTBSVisitData(int id, int round) {
            object[] results = this.Invoke("GetTBSVisitData", new object[] {
                        id,
                        round});
            // Returns a new DataSet, which can hold several tables from a single response.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void GetTBSVisitDataAsync(int id, int round) {
            this.GetTBSVisitDataAsync(id, round, null);
        }
        
        /// <summary>
        /// id comes before round in the array, matching the signature. Swapping them still compiles
        /// and serializes, but the service receives each number under the other name.
        /// </summary>
        public void GetTBSVisitDataAsync(int id, int round, object userState) {
            if ((this.GetTBSVisitDataOperationCompleted == null)) {
                this.GetTBSVisitDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTBSVisitDataOperationCompleted);
            }
            this.InvokeAsync("GetTBSVisitData", new object[] {
                        id,
                        round}, this.GetTBSVisitDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTBSVisitDataCompleted with the forwarded results.
        /// </summary>
        private void OnGetTBSVisitDataOperationCompleted(object arg) {
            if ((this.GetTBSVisitDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTBSVisitDataCompleted(this, new GetTBSVisitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Sends ten descriptive fields for one document, with documentKey as a string and signed,
        /// compressed and gzip as separate flags. No document bytes travel in this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertEDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertEDocument(string dealerId, int documentTypeId, int bookingId, string vin, string regno, string fileType, bool signed, string documentKey, bool compressed, bool gzip) {
            // Ten positional values are listed by hand here. Swapping two of the same type, such
            // as vin and regno or any two of the three bools, still compiles but sends each value
            // under the other's element name.
            object[] results = this.Invoke("InsertEDocument", new object[] {
                        dealerId,
                        documentTypeId,
                        bookingId,
                        vin,
                        regno,
                        fileType,
                        signed,
                        documentKey,
                        compressed,
                        gzip});
            // The int the service returns is unboxed and handed back unchanged.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all ten arguments and adds a null userState.
        /// </summary>
        public void InsertEDocumentAsync(string dealerId, int documentTypeId, int bookingId, string vin, string regno, string fileType, bool signed, string documentKey, bool compressed, bool gzip) {
            this.InsertEDocumentAsync(dealerId, documentTypeId, bookingId, vin, regno, fileType, signed, documentKey, compressed, gzip, null);
        }
        
        /// <summary>
        /// The array must match the blocking InsertEDocument element for element, so a parameter
        /// added to one of them has to be added to both in the same position.
        /// </summary>
        public void InsertEDocumentAsync(string dealerId, int documentTypeId, int bookingId, string vin, string regno, string fileType, bool signed, string documentKey, bool compressed, bool gzip, object userState) {
            if ((this.InsertEDocumentOperationCompleted == null)) {
                this.InsertEDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertEDocumentOperationCompleted);
            }
            this.InvokeAsync("InsertEDocument", new object[] {
                        dealerId,
                        documentTypeId,
                        bookingId,
                        vin,
                        regno,
                        fileType,
                        signed,
                        documentKey,
                        compressed,
                        gzip}, this.InsertEDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// The int result stays boxed inside Results when it is passed to InsertEDocumentCompleted.
        /// </summary>
        private void OnInsertEDocumentOperationCompleted(object arg) {
            if ((this.InsertEDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertEDocumentCompleted(this, new InsertEDocumentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// dateSelection is sent as a plain int. The proxy does no range check, so the service
        /// alone decides how each value is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWipReportInvoiced", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetWipReportInvoiced(string dealerId, System.DateTime startDate, System.DateTime endDate, int dateSelection) {
            // The four values follow the signature order: dealerId, startDate, endDate and then
            // dateSelection.
            object[] results = this.Invoke("GetWipReportInvoiced", new object[] {
                        dealerId,
                        startDate,
                        endDate,
                        dateSelection});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Background form with a null userState.
        /// </summary>
        public void GetWipReportInvoicedAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, int dateSelection) {
            this.GetWipReportInvoicedAsync(dealerId, startDate, endDate, dateSelection, null);
        }
        
        /// <summary>
        /// The name string here must stay GetWipReportInvoiced, with this exact casing, to match
        /// the attributed method.
        /// </summary>
        public void GetWipReportInvoicedAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, int dateSelection, object userState) {
            if ((this.GetWipReportInvoicedOperationCompleted == null)) {
                this.GetWipReportInvoicedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWipReportInvoicedOperationCompleted);
            }
            this.InvokeAsync("GetWipReportInvoiced", new object[] {
                        dealerId,
                        startDate,
                        endDate,
                        dateSelection}, this.GetWipReportInvoicedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetWipReportInvoicedCompleted with the forwarded results.
        /// </summary>
        private void OnGetWipReportInvoicedOperationCompleted(object arg) {
            if ((this.GetWipReportInvoicedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWipReportInvoicedCompleted(this, new GetWipReportInvoicedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Takes a stored procedure name and a string array and sends them as given, with no checks
        /// in the proxy. Every value in parms goes out as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReportingData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReportingData(string storedProcedure, string[] parms) {
            object[] results = this.Invoke("GetReportingData", new object[] {
                        storedProcedure,
                        parms});
            // The DataSet returned can hold however many tables the service puts in its response.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts GetReportingData in the background with a null userState.
        /// </summary>
        public void GetReportingDataAsync(string storedProcedure, string[] parms) {
            this.GetReportingDataAsync(storedProcedure, parms, null);
        }
        
        /// <summary>
        /// storedProcedure and parms keep their signature order in the array.
        /// </summary>
        public void GetReportingDataAsync(string storedProcedure, string[] parms, object userState) {
            if ((this.GetReportingDataOperationCompleted == null)) {
                this.GetReportingDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportingDataOperationCompleted);
            }
            this.InvokeAsync("GetReportingData", new object[] {
                        storedProcedure,
                        parms}, this.GetReportingDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the DataSet result inside Results to GetReportingDataCompleted.
        /// </summary>
        private void OnGetReportingDataOperationCompleted(object arg) {
            if ((this.GetReportingDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReportingDataCompleted(this, new GetReportingDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same dealer and date-range triple as GetSoldHoursByFranCode but returns a
        /// DataSet instead of a single DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MultiTechReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet MultiTechReport(string dealerId, System.DateTime startDate, System.DateTime endDate) {
            object[] results = this.Invoke("MultiTechReport", new object[] {
                        dealerId,
                        startDate,
                        endDate});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards its three arguments with a null userState.
        /// </summary>
        public void MultiTechReportAsync(string dealerId, System.DateTime startDate, System.DateTime endDate) {
            this.MultiTechReportAsync(dealerId, startDate, endDate, null);
        }
        
        /// <summary>
        /// The callback delegate is created once and reused by every later call of this operation.
        /// </summary>
        public void MultiTechReportAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.MultiTechReportOperationCompleted == null)) {
                this.MultiTechReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMultiTechReportOperationCompleted);
            }
            this.InvokeAsync("MultiTechReport", new object[] {
                        dealerId,
                        startDate,
                        endDate}, this.MultiTechReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MultiTechReportCompleted with the forwarded results.
        /// </summary>
        private void OnMultiTechReportOperationCompleted(object arg) {
            if ((this.MultiTechReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MultiTechReportCompleted(this, new MultiTechReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// AgeType and HealthCheckType values are serialized by enum member name. Renaming a member
        /// changes what the service receives, while changing its numeric value does not. A value
        /// that matches no named member cannot be serialized and makes the call throw before
        /// anything is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetISEmpPartsLabourAnalysis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetISEmpPartsLabourAnalysis(string dealerId, System.DateTime startDate, System.DateTime endDate, AgeType age, int typeId, string outcomes, string invoiceTypes, string franchise, bool advisor, HealthCheckType rag) {
            // outcomes, invoiceTypes and franchise are single strings sent as given, while typeId
            // goes out as an int. The array keeps all ten values in signature order, with rag
            // last.
            object[] results = this.Invoke("GetISEmpPartsLabourAnalysis", new object[] {
                        dealerId,
                        startDate,
                        endDate,
                        age,
                        typeId,
                        outcomes,
                        invoiceTypes,
                        franchise,
                        advisor,
                        rag});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards all ten arguments with a null userState.
        /// </summary>
        public void GetISEmpPartsLabourAnalysisAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, AgeType age, int typeId, string outcomes, string invoiceTypes, string franchise, bool advisor, HealthCheckType rag) {
            this.GetISEmpPartsLabourAnalysisAsync(dealerId, startDate, endDate, age, typeId, outcomes, invoiceTypes, franchise, advisor, rag, null);
        }
        
        /// <summary>
        /// rag must stay the tenth element here, as in the blocking call. A value out of position
        /// is serialized against the wrong parameter's type and name.
        /// </summary>
        public void GetISEmpPartsLabourAnalysisAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, AgeType age, int typeId, string outcomes, string invoiceTypes, string franchise, bool advisor, HealthCheckType rag, object userState) {
            if ((this.GetISEmpPartsLabourAnalysisOperationCompleted == null)) {
                this.GetISEmpPartsLabourAnalysisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetISEmpPartsLabourAnalysisOperationCompleted);
            }
            this.InvokeAsync("GetISEmpPartsLabourAnalysis", new object[] {
                        dealerId,
                        startDate,
                        endDate,
                        age,
                        typeId,
                        outcomes,
                        invoiceTypes,
                        franchise,
                        advisor,
                        rag}, this.GetISEmpPartsLabourAnalysisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetISEmpPartsLabourAnalysisCompleted with the forwarded DataTable result.
        /// </summary>
        private void OnGetISEmpPartsLabourAnalysisOperationCompleted(object arg) {
            if ((this.GetISEmpPartsLabourAnalysisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetISEmpPartsLabourAnalysisCompleted(this, new GetISEmpPartsLabourAnalysisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same arguments as GetISEmpPartsLabourAnalysis minus rag, so its argument array
        /// holds nine values.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetISTechnicianAnalysis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetISTechnicianAnalysis(string dealerId, System.DateTime startDate, System.DateTime endDate, AgeType age, int typeId, string outcomes, string invoiceTypes, string franchise, bool advisor) {
            // advisor is the last of the nine values. Code that builds calls for both analyses
            // must not add rag here.
            object[] results = this.Invoke("GetISTechnicianAnalysis", new object[] {
                        dealerId,
                        startDate,
                        endDate,
                        age,
                        typeId,
                        outcomes,
                        invoiceTypes,
                        franchise,
                        advisor});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards the nine arguments with a null userState.
        /// </summary>
        public void GetISTechnicianAnalysisAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, AgeType age, int typeId, string outcomes, string invoiceTypes, string franchise, bool advisor) {
            this.GetISTechnicianAnalysisAsync(dealerId, startDate, endDate, age, typeId, outcomes, invoiceTypes, franchise, advisor, null);
        }
        
        /// <summary>
        /// The nine-element array mirrors the blocking GetISTechnicianAnalysis element for element.
        /// </summary>
        public void GetISTechnicianAnalysisAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, AgeType age, int typeId, string outcomes, string invoiceTypes, string franchise, bool advisor, object userState) {
            if ((this.GetISTechnicianAnalysisOperationCompleted == null)) {
                this.GetISTechnicianAnalysisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetISTechnicianAnalysisOperationCompleted);
            }
            this.InvokeAsync("GetISTechnicianAnalysis", new object[] {
                        dealerId,
                        startDate,
                        endDate,
                        age,
                        typeId,
                        outcomes,
                        invoiceTypes,
                        franchise,
                        advisor}, this.GetISTechnicianAnalysisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetISTechnicianAnalysisCompleted with the forwarded results.
        /// </summary>
        private void OnGetISTechnicianAnalysisOperationCompleted(object arg) {
            if ((this.GetISTechnicianAnalysisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetISTechnicianAnalysisCompleted(this, new GetISTechnicianAnalysisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Has the same ten parameters, in the same order, as GetISEmpPartsLabourAnalysis; only the
        /// operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetISSectionAnalysis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetISSectionAnalysis(string dealerId, System.DateTime startDate, System.DateTime endDate, AgeType age, int typeId, string outcomes, string invoiceTypes, string franchise, bool advisor, HealthCheckType rag) {
            // The enum values in this array follow the same by-name serialization rule as in the
            // other analysis calls.
            object[] results = this.Invoke("GetISSectionAnalysis", new object[] {
                        dealerId,
                        startDate,
                        endDate,
                        age,
                        typeId,
                        outcomes,
                        invoiceTypes,
                        franchise,
                        advisor,
                        rag});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards the ten arguments with a null userState.
        /// </summary>
        public void GetISSectionAnalysisAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, AgeType age, int typeId, string outcomes, string invoiceTypes, string franchise, bool advisor, HealthCheckType rag) {
            this.GetISSectionAnalysisAsync(dealerId, startDate, endDate, age, typeId, outcomes, invoiceTypes, franchise, advisor, rag, null);
        }
        
        /// <summary>
        /// Like the other operations, it keeps its own callback field, so completions of this
        /// analysis never reach another operation's event.
        /// </summary>
        public void GetISSectionAnalysisAsync(string dealerId, System.DateTime startDate, System.DateTime endDate, AgeType age, int typeId, string outcomes, string invoiceTypes, string franchise, bool advisor, HealthCheckType rag, object userState) {
            if ((this.GetISSectionAnalysisOperationCompleted == null)) {
                this.GetISSectionAnalysisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetISSectionAnalysisOperationCompleted);
            }
            this.InvokeAsync("GetISSectionAnalysis", new object[] {
                        dealerId,
                        startDate,
                        endDate,
                        age,
                        typeId,
                        outcomes,
                        invoiceTypes,
                        franchise,
                        advisor,
                        rag}, this.GetISSectionAnalysisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetISSectionAnalysisCompleted with the forwarded results. If no handler is
        /// attached, the outcome is dropped.
        /// </summary>
        private void OnGetISSectionAnalysisOperationCompleted(object arg) {
            if ((this.GetISSectionAnalysisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetISSectionAnalysisCompleted(this, new GetISSectionAnalysisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
