/*
 * Client-side SOAP calls that send a dealer's multi-hour template and detail edits, cache and
 * booking queries, and signature image reads and writes to a remote web service. Each operation
 * comes both as a blocking call and as an event-based asynchronous call. A blocking method packs
 * its arguments by position into an object array, hands them to the base protocol's Invoke under
 * its own name, and casts the first element of the reply to its declared type. Each asynchronous
 * overload lazily creates a per-operation SendOrPostCallback and starts InvokeAsync; that callback
 * later repackages the InvokeCompletedEventArgs and raises the matching Completed event. All calls
 * send the AuthHeaderValue member as a SOAP header, so whatever that member holds when a call
 * starts goes out with it.
 */
namespace syritia.DB {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class DataAccess : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the template delete without blocking, and the outcome arrives only through
        /// DeleteMultiHourTemplateCompleted, so a caller that needs it must subscribe before
        /// calling. The userState object comes back unchanged in the event args. It is also the
        /// token CancelAsync takes to pick out this call, which is how a caller tells apart several
        /// deletes in flight at once.
        /// </summary>
        public void DeleteMultiHourTemplateAsync(string dealer, int templateId, object userState) {
            // The delegate is built on first use and kept in the field, so later async deletes
            // reuse the same instance and every outstanding delete completes through the same
            // handler.
            if ((this.DeleteMultiHourTemplateOperationCompleted == null)) {
                this.DeleteMultiHourTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMultiHourTemplateOperationCompleted);
            }
            // The string must match the name of the proxy method whose SOAP attributes describe
            // the operation, because serialization is looked up by that name. The array order must
            // follow that method's parameter order, here dealer then templateId.
            this.InvokeAsync("DeleteMultiHourTemplate", new object[] {
                        dealer,
                        templateId}, this.DeleteMultiHourTemplateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion to the synchronization context captured at the
        /// start of the call, so for a call started on a UI thread the event is raised back on that
        /// thread. With no subscriber, the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnDeleteMultiHourTemplateOperationCompleted(object arg) {
            if ((this.DeleteMultiHourTemplateCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds.
                // Results is not used because the operation returns nothing.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A server fault or transport failure is not thrown here; it surfaces as Error on
                // the args, so handlers have to check Error and Cancelled themselves.
                this.DeleteMultiHourTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SoapHeader names the member whose value is written as a SOAP header on this request, and
        /// the name is resolved by reflection, so renaming that member without this string breaks
        /// the proxy at runtime. Literal with Wrapped puts the arguments as child elements of a
        /// DeleteMultiHourDetail wrapper, each named after its C# parameter, so renaming a
        /// parameter changes the wire format.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteMultiHourDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMultiHourDetail(string dealer, int templateId, int days, char hourtype) {
            // Blocks until the reply arrives; a SOAP fault is thrown as a SoapException rather
            // than returned. XmlSerializer writes the char hourtype as its numeric character code,
            // so 'N' travels as 78, not as the letter.
            this.Invoke("DeleteMultiHourDetail", new object[] {
                        dealer,
                        templateId,
                        days,
                        hourtype});
        }
        
        /// <summary>
        /// Overload with no state token: handlers will see a null UserState, so concurrent calls
        /// made through it cannot be told apart in the event.
        /// </summary>
        public void DeleteMultiHourDetailAsync(string dealer, int templateId, int days, char hourtype) {
            this.DeleteMultiHourDetailAsync(dealer, templateId, days, hourtype, null);
        }
        
        /// <summary>
        /// The asynchronous path shares the serialization metadata of DeleteMultiHourDetail, so the
        /// four values must be given in the same order as the blocking call.
        /// </summary>
        public void DeleteMultiHourDetailAsync(string dealer, int templateId, int days, char hourtype, object userState) {
            if ((this.DeleteMultiHourDetailOperationCompleted == null)) {
                this.DeleteMultiHourDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMultiHourDetailOperationCompleted);
            }
            this.InvokeAsync("DeleteMultiHourDetail", new object[] {
                        dealer,
                        templateId,
                        days,
                        hourtype}, this.DeleteMultiHourDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same relay as the other void operations: error, cancellation and user state are copied
        /// onto a plain AsyncCompletedEventArgs and nothing else.
        /// </summary>
        private void OnDeleteMultiHourDetailOperationCompleted(object arg) {
            if ((this.DeleteMultiHourDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMultiHourDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same header and wrapped literal binding as the other calls, with the six values becoming
        /// child elements in parameter order. Nothing comes back, so success is known only by the
        /// absence of an exception.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetMultiHourTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetMultiHourTemplate(string dealer, int templateId, string repaircode, string description, string franchise, string model) {
            // dealer and templateId lead the array, as in the detail calls, and the four
            // descriptive strings follow in declaration order; moving any of them sends a value
            // under the wrong element name.
            this.Invoke("SetMultiHourTemplate", new object[] {
                        dealer,
                        templateId,
                        repaircode,
                        description,
                        franchise,
                        model});
        }
        
        /// <summary>
        /// Passes a null userState, so completion cannot be matched to a particular call.
        /// </summary>
        public void SetMultiHourTemplateAsync(string dealer, int templateId, string repaircode, string description, string franchise, string model) {
            this.SetMultiHourTemplateAsync(dealer, templateId, repaircode, description, franchise, model, null);
        }
        
        public void SetMultiHourTemplateAsync(string dealer, int templateId, string repaircode, string description, string franchise, string model, object userState) {
            // Lazily creates the shared completion delegate once per proxy instance; every
            // outstanding SetMultiHourTemplate call reports through it.
            if ((this.SetMultiHourTemplateOperationCompleted == null)) {
                this.SetMultiHourTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMultiHourTemplateOperationCompleted);
            }
            // The six arguments must match the blocking overload's order exactly, since the
            // operation name, not this overload, decides how they are serialized.
            this.InvokeAsync("SetMultiHourTemplate", new object[] {
                        dealer,
                        templateId,
                        repaircode,
                        description,
                        franchise,
                        model}, this.SetMultiHourTemplateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only error, cancellation and user state reach the handler, because the operation has no
        /// return value to carry.
        /// </summary>
        private void OnSetMultiHourTemplateOperationCompleted(object arg) {
            if ((this.SetMultiHourTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMultiHourTemplateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The decimal hours value is written in invariant culture, so 7.5 goes out as 7.5 even on
        /// a machine whose culture uses a comma separator. As in the delete, hourtype goes out as a
        /// character code.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertMultiHourDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertMultiHourDetail(string dealer, int templateId, int days, char hourtype, decimal hours) {
            // Five positional values; hours is last, after the days and hourtype pair that precede
            // it in the signature.
            this.Invoke("InsertMultiHourDetail", new object[] {
                        dealer,
                        templateId,
                        days,
                        hourtype,
                        hours});
        }
        
        /// <summary>
        /// Null-state overload, so handlers get a null UserState.
        /// </summary>
        public void InsertMultiHourDetailAsync(string dealer, int templateId, int days, char hourtype, decimal hours) {
            this.InsertMultiHourDetailAsync(dealer, templateId, days, hourtype, hours, null);
        }
        
        /// <summary>
        /// Reuses one lazily created callback for all outstanding inserts; tell calls apart by
        /// passing distinct userState objects.
        /// </summary>
        public void InsertMultiHourDetailAsync(string dealer, int templateId, int days, char hourtype, decimal hours, object userState) {
            if ((this.InsertMultiHourDetailOperationCompleted == null)) {
                this.InsertMultiHourDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertMultiHourDetailOperationCompleted);
            }
            this.InvokeAsync("InsertMultiHourDetail", new object[] {
                        dealer,
                        templateId,
                        days,
                        hourtype,
                        hours}, this.InsertMultiHourDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion handler learns only about failure or cancellation; there is no inserted
        /// key or count to read.
        /// </summary>
        private void OnInsertMultiHourDetailOperationCompleted(object arg) {
            if ((this.InsertMultiHourDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertMultiHourDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <summary>
        /// One request carries both the current days and hourtype pair and the newdays and
        /// newhourtype pair. Both pairs have the same types, so swapping them at a call site
        /// compiles yet sends each value in the other slot. For example, days 3 with 'N' and
        /// newdays 5 with 'O' go out as 3, 78, then hours, then 5, 79.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMultiHourDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateMultiHourDetail(string dealer, int templateId, int days, char hourtype, decimal hours, int newdays, char newhourtype) {
            // The seven values are serialized in exactly this order, which is the order of the
            // parameters in the signature above.
            this.Invoke("UpdateMultiHourDetail", new object[] {
                        dealer,
                        templateId,
                        days,
                        hourtype,
                        hours,
                        newdays,
                        newhourtype});
        }
        
        /// <summary>
        /// Null-state overload; completion events for it carry no caller token.
        /// </summary>
        public void UpdateMultiHourDetailAsync(string dealer, int templateId, int days, char hourtype, decimal hours, int newdays, char newhourtype) {
            this.UpdateMultiHourDetailAsync(dealer, templateId, days, hourtype, hours, newdays, newhourtype, null);
        }
        
        public void UpdateMultiHourDetailAsync(string dealer, int templateId, int days, char hourtype, decimal hours, int newdays, char newhourtype, object userState) {
            // Creates the completion delegate once; all later async updates share it.
            if ((this.UpdateMultiHourDetailOperationCompleted == null)) {
                this.UpdateMultiHourDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMultiHourDetailOperationCompleted);
            }
            this.InvokeAsync("UpdateMultiHourDetail", new object[] {
                        dealer,
                        templateId,
                        days,
                        hourtype,
                        hours,
                        newdays,
                        newhourtype}, this.UpdateMultiHourDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// As with the other void operations, the handler sees only Error, Cancelled and UserState.
        /// </summary>
        private void OnUpdateMultiHourDetailOperationCompleted(object arg) {
            if ((this.UpdateMultiHourDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMultiHourDetailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply is deserialized into a DataSet from the schema and diffgram in the response,
        /// so table and column names are those the server sends.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMultiHourTemplates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetMultiHourTemplates(string dealer) {
            // results holds the return value first, followed by any out or ref values; this
            // operation has none, so only index 0 matters.
            object[] results = this.Invoke("GetMultiHourTemplates", new object[] {
                        dealer});
            // The cast throws InvalidCastException if the reply does not deserialize to a DataSet;
            // a null result passes through as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetMultiHourTemplatesAsync(string dealer) {
            this.GetMultiHourTemplatesAsync(dealer, null);
        }
        
        /// <summary>
        /// userState is echoed back in GetMultiHourTemplatesCompletedEventArgs, letting one handler
        /// serve several dealers' requests at once.
        /// </summary>
        public void GetMultiHourTemplatesAsync(string dealer, object userState) {
            if ((this.GetMultiHourTemplatesOperationCompleted == null)) {
                this.GetMultiHourTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMultiHourTemplatesOperationCompleted);
            }
            this.InvokeAsync("GetMultiHourTemplates", new object[] {
                        dealer}, this.GetMultiHourTemplatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler passes the whole Results array into typed args,
        /// from which a subscriber reads the DataSet; it should check Error before using it.
        /// </summary>
        private void OnGetMultiHourTemplatesOperationCompleted(object arg) {
            if ((this.GetMultiHourTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMultiHourTemplatesCompleted(this, new GetMultiHourTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
        /// <summary>
        /// Same shape as GetMultiHourTemplates: one dealer string in, one DataSet out, with the
        /// same header and binding.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMultiHourCombos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetMultiHourCombos(string dealer) {
            object[] results = this.Invoke("GetMultiHourCombos", new object[] {
                        dealer});
            // Cast of the single return value; a type mismatch fails here, not in the caller.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetMultiHourCombosAsync(string dealer) {
            this.GetMultiHourCombosAsync(dealer, null);
        }
        
        /// <summary>
        /// Shares one lazily built callback across all pending combo requests for this proxy.
        /// </summary>
        public void GetMultiHourCombosAsync(string dealer, object userState) {
            if ((this.GetMultiHourCombosOperationCompleted == null)) {
                this.GetMultiHourCombosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMultiHourCombosOperationCompleted);
            }
            this.InvokeAsync("GetMultiHourCombos", new object[] {
                        dealer}, this.GetMultiHourCombosOperationCompleted, userState);
        }
        
        private void OnGetMultiHourCombosOperationCompleted(object arg) {
            if ((this.GetMultiHourCombosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation and user state move together into the typed args so
                // the handler sees the DataSet and the call's outcome in one object.
                this.GetMultiHourCombosCompleted(this, new GetMultiHourCombosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments; only the wrapper element and the AuthHeaderValue header go out.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDMSAccessCache", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDMSAccessCache() {
            // An empty array, not null, matches the zero-parameter signature.
            object[] results = this.Invoke("GetDMSAccessCache", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetDMSAccessCacheAsync() {
            this.GetDMSAccessCacheAsync(null);
        }
        
        /// <summary>
        /// With no arguments, userState is the only way to distinguish concurrent cache requests in
        /// the completion event.
        /// </summary>
        public void GetDMSAccessCacheAsync(object userState) {
            if ((this.GetDMSAccessCacheOperationCompleted == null)) {
                this.GetDMSAccessCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDMSAccessCacheOperationCompleted);
            }
            // Same empty array as the blocking call, so both paths send an identical request body.
            this.InvokeAsync("GetDMSAccessCache", new object[0], this.GetDMSAccessCacheOperationCompleted, userState);
        }
        
        private void OnGetDMSAccessCacheOperationCompleted(object arg) {
            if ((this.GetDMSAccessCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the DataSet from Results along with error and cancellation
                // state.
                this.GetDMSAccessCacheCompleted(this, new GetDMSAccessCacheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless like GetDMSAccessCache, and returns a DataSet through the same cast.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGeminiServiceCache", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetGeminiServiceCache() {
            // The reply's first element is the DataSet; an empty request body is sent.
            object[] results = this.Invoke("GetGeminiServiceCache", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetGeminiServiceCacheAsync() {
            this.GetGeminiServiceCacheAsync(null);
        }
        
        /// <summary>
        /// Lazily builds the shared completion delegate for this operation.
        /// </summary>
        public void GetGeminiServiceCacheAsync(object userState) {
            if ((this.GetGeminiServiceCacheOperationCompleted == null)) {
                this.GetGeminiServiceCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeminiServiceCacheOperationCompleted);
            }
            this.InvokeAsync("GetGeminiServiceCache", new object[0], this.GetGeminiServiceCacheOperationCompleted, userState);
        }
        
        private void OnGetGeminiServiceCacheOperationCompleted(object arg) {
            if ((this.GetGeminiServiceCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results into GetGeminiServiceCacheCompletedEventArgs; without a subscriber
                // the fetched data is discarded.
                this.GetGeminiServiceCacheCompleted(this, new GetGeminiServiceCacheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataTable, not a DataSet, so callers get a single table and the cast below is
        /// to that type.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeminiGetBookingsForToday", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GeminiGetBookingsForToday(string dealer) {
            object[] results = this.Invoke("GeminiGetBookingsForToday", new object[] {
                        dealer});
            // A reply that deserializes to something other than a DataTable throws
            // InvalidCastException here.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GeminiGetBookingsForTodayAsync(string dealer) {
            this.GeminiGetBookingsForTodayAsync(dealer, null);
        }
        
        /// <summary>
        /// Completion is delivered through GeminiGetBookingsForTodayCompleted with userState echoed
        /// back.
        /// </summary>
        public void GeminiGetBookingsForTodayAsync(string dealer, object userState) {
            if ((this.GeminiGetBookingsForTodayOperationCompleted == null)) {
                this.GeminiGetBookingsForTodayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeminiGetBookingsForTodayOperationCompleted);
            }
            this.InvokeAsync("GeminiGetBookingsForToday", new object[] {
                        dealer}, this.GeminiGetBookingsForTodayOperationCompleted, userState);
        }
        
        private void OnGeminiGetBookingsForTodayOperationCompleted(object arg) {
            if ((this.GeminiGetBookingsForTodayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the reply through typed args; a subscriber reads the DataTable and should
                // check Error first.
                this.GeminiGetBookingsForTodayCompleted(this, new GeminiGetBookingsForTodayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The bool is written as true or false, and the three strings go out in the order dealer,
        /// searchValue, team.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeminiBookingSearch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GeminiBookingSearch(string dealer, string searchValue, string team, bool noShowsOnly) {
            // Positional packing: noShowsOnly last, matching the signature.
            object[] results = this.Invoke("GeminiBookingSearch", new object[] {
                        dealer,
                        searchValue,
                        team,
                        noShowsOnly});
            // The single return value is cast to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GeminiBookingSearchAsync(string dealer, string searchValue, string team, bool noShowsOnly) {
            this.GeminiBookingSearchAsync(dealer, searchValue, team, noShowsOnly, null);
        }
        
        /// <summary>
        /// Concurrent searches share one callback, so distinct userState objects are needed to
        /// match results to requests.
        /// </summary>
        public void GeminiBookingSearchAsync(string dealer, string searchValue, string team, bool noShowsOnly, object userState) {
            if ((this.GeminiBookingSearchOperationCompleted == null)) {
                this.GeminiBookingSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeminiBookingSearchOperationCompleted);
            }
            this.InvokeAsync("GeminiBookingSearch", new object[] {
                        dealer,
                        searchValue,
                        team,
                        noShowsOnly}, this.GeminiBookingSearchOperationCompleted, userState);
        }
        
        private void OnGeminiBookingSearchOperationCompleted(object arg) {
            if ((this.GeminiBookingSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args bundle the returned table with error, cancellation and user state.
                this.GeminiBookingSearchCompleted(this, new GeminiBookingSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds statusFilter and dueOutToday to the plain search; the four strings and the bool are
        /// serialized in parameter order.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeminiBookingSearchDueOut", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GeminiBookingSearchDueOut(string dealer, string searchValue, string team, string statusFilter, bool dueOutToday) {
            // statusFilter sits between team and dueOutToday, so the order here must follow the
            // signature exactly.
            object[] results = this.Invoke("GeminiBookingSearchDueOut", new object[] {
                        dealer,
                        searchValue,
                        team,
                        statusFilter,
                        dueOutToday});
            // Cast of the first reply element to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GeminiBookingSearchDueOutAsync(string dealer, string searchValue, string team, string statusFilter, bool dueOutToday) {
            this.GeminiBookingSearchDueOutAsync(dealer, searchValue, team, statusFilter, dueOutToday, null);
        }
        
        /// <summary>
        /// Lazily created callback shared by all outstanding due-out searches.
        /// </summary>
        public void GeminiBookingSearchDueOutAsync(string dealer, string searchValue, string team, string statusFilter, bool dueOutToday, object userState) {
            if ((this.GeminiBookingSearchDueOutOperationCompleted == null)) {
                this.GeminiBookingSearchDueOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeminiBookingSearchDueOutOperationCompleted);
            }
            this.InvokeAsync("GeminiBookingSearchDueOut", new object[] {
                        dealer,
                        searchValue,
                        team,
                        statusFilter,
                        dueOutToday}, this.GeminiBookingSearchDueOutOperationCompleted, userState);
        }
        
        private void OnGeminiBookingSearchDueOutOperationCompleted(object arg) {
            if ((this.GeminiBookingSearchDueOutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results reach the handler inside GeminiBookingSearchDueOutCompletedEventArgs
                // alongside error state.
                this.GeminiBookingSearchDueOutCompleted(this, new GeminiBookingSearchDueOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each DateTime is written as xs:dateTime according to its Kind. A Local value carries the
        /// machine's offset, such as +01:00, a Utc value ends in Z, and an Unspecified value
        /// carries no offset, so the same clock time can mean different instants to the server.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeminiBookingSearchAdvanced", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GeminiBookingSearchAdvanced(string dealer, System.DateTime startDate, System.DateTime endDate, string regno, string custName, string team) {
            // startDate and endDate travel second and third, before the three filter strings.
            object[] results = this.Invoke("GeminiBookingSearchAdvanced", new object[] {
                        dealer,
                        startDate,
                        endDate,
                        regno,
                        custName,
                        team});
            // The single return value is cast to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GeminiBookingSearchAdvancedAsync(string dealer, System.DateTime startDate, System.DateTime endDate, string regno, string custName, string team) {
            this.GeminiBookingSearchAdvancedAsync(dealer, startDate, endDate, regno, custName, team, null);
        }
        
        /// <summary>
        /// Same ordering and lazy-callback rules as the blocking overload and the other searches.
        /// </summary>
        public void GeminiBookingSearchAdvancedAsync(string dealer, System.DateTime startDate, System.DateTime endDate, string regno, string custName, string team, object userState) {
            if ((this.GeminiBookingSearchAdvancedOperationCompleted == null)) {
                this.GeminiBookingSearchAdvancedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeminiBookingSearchAdvancedOperationCompleted);
            }
            this.InvokeAsync("GeminiBookingSearchAdvanced", new object[] {
                        dealer,
                        startDate,
                        endDate,
                        regno,
                        custName,
                        team}, this.GeminiBookingSearchAdvancedOperationCompleted, userState);
        }
        
        private void OnGeminiBookingSearchAdvancedOperationCompleted(object arg) {
            if ((this.GeminiBookingSearchAdvancedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The advanced search result is handed over inside typed args; nothing is returned
                // directly.
                this.GeminiBookingSearchAdvancedCompleted(this, new GeminiBookingSearchAdvancedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned bytes come over as base64 text and are decoded back into a byte array, so
        /// an image of n bytes costs about 4n/3 characters on the wire; for example, 3000 bytes
        /// become 4000.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSignatureImage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSignatureImage(SignatureImageSearchCriteria search) {
            object[] results = this.Invoke("GetSignatureImage", new object[] {
                        search});
            // A null reply passes through as a null array; a reply of any other type fails the
            // cast.
            return ((byte[])(results[0]));
        }
        
        public void GetSignatureImageAsync(SignatureImageSearchCriteria search) {
            this.GetSignatureImageAsync(search, null);
        }
        
        /// <summary>
        /// Completion arrives through GetSignatureImageCompleted; the bytes are not returned from
        /// this call.
        /// </summary>
        public void GetSignatureImageAsync(SignatureImageSearchCriteria search, object userState) {
            if ((this.GetSignatureImageOperationCompleted == null)) {
                this.GetSignatureImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignatureImageOperationCompleted);
            }
            this.InvokeAsync("GetSignatureImage", new object[] {
                        search}, this.GetSignatureImageOperationCompleted, userState);
        }
        
        private void OnGetSignatureImageOperationCompleted(object arg) {
            if ((this.GetSignatureImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decoded image travels to the handler inside the typed args' Results.
                this.GetSignatureImageCompleted(this, new GetSignatureImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is a jagged array in which each inner array is its own base64 element, so
        /// images arrive in the order the server lists them and may differ in length.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLoanAgreementSignatureOutInImages", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[][] GetLoanAgreementSignatureOutInImages(int agreementId) {
            // The agreementId int is the only argument, sent as a wrapped element.
            object[] results = this.Invoke("GetLoanAgreementSignatureOutInImages", new object[] {
                        agreementId});
            // The whole jagged array is the single return value at index 0.
            return ((byte[][])(results[0]));
        }
        
        public void GetLoanAgreementSignatureOutInImagesAsync(int agreementId) {
            this.GetLoanAgreementSignatureOutInImagesAsync(agreementId, null);
        }
        
        /// <summary>
        /// Lazily builds the shared callback; all pending image requests for this proxy complete
        /// through it.
        /// </summary>
        public void GetLoanAgreementSignatureOutInImagesAsync(int agreementId, object userState) {
            if ((this.GetLoanAgreementSignatureOutInImagesOperationCompleted == null)) {
                this.GetLoanAgreementSignatureOutInImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoanAgreementSignatureOutInImagesOperationCompleted);
            }
            this.InvokeAsync("GetLoanAgreementSignatureOutInImages", new object[] {
                        agreementId}, this.GetLoanAgreementSignatureOutInImagesOperationCompleted, userState);
        }
        
        private void OnGetLoanAgreementSignatureOutInImagesOperationCompleted(object arg) {
            if ((this.GetLoanAgreementSignatureOutInImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the jagged array into the typed args for the handler.
                this.GetLoanAgreementSignatureOutInImagesCompleted(this, new GetLoanAgreementSignatureOutInImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The base64Binary attribute on signature applies to its XML form. The async overloads
        /// below carry no such attribute and need none, because InvokeAsync looks up serialization
        /// by the name UpdateSignatureImage and so uses this declaration.
        /// </summary>
        [SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSignatureImage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSignatureImage(SignatureImageSearchCriteria search, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] signature) {
            // search precedes signature in the request, matching the parameter order.
            object[] results = this.Invoke("UpdateSignatureImage", new object[] {
                        search,
                        signature});
            // A false reply is a normal return, distinct from a fault, which is thrown instead of
            // returned.
            return ((bool)(results[0]));
        }
        
        public void UpdateSignatureImageAsync(SignatureImageSearchCriteria search, byte[] signature) {
            this.UpdateSignatureImageAsync(search, signature, null);
        }
        
        /// <summary>
        /// Sends the same two values as the blocking call; the bool outcome reaches the handler
        /// only through UpdateSignatureImageCompleted.
        /// </summary>
        public void UpdateSignatureImageAsync(SignatureImageSearchCriteria search, byte[] signature, object userState) {
            if ((this.UpdateSignatureImageOperationCompleted == null)) {
                this.UpdateSignatureImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSignatureImageOperationCompleted);
            }
            this.InvokeAsync("UpdateSignatureImage", new object[] {
                        search,
                        signature}, this.UpdateSignatureImageOperationCompleted, userState);
        }
        
        private void OnUpdateSignatureImageOperationCompleted(object arg) {
            if ((this.UpdateSignatureImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the bool into the typed args; when Error is set there is no
                // meaningful outcome to read.
                this.UpdateSignatureImageCompleted(this, new UpdateSignatureImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
