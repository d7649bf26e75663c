#pragma warning disable 1591

namespace syritia.DB {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class DataAccess : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// SoapHeader names the AuthHeaderValue member, which is serialized into the request header
        /// on each call, including calls started through the Async overloads. SoapDocumentMethod
        /// sets the action and namespaces. Wrapped literal style puts the arguments inside one
        /// element named after the operation. All of these values must match the service
        /// description, or the server will not route the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetISCheckTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetISCheckTypes(string dealerId, string type) {
            // Invoke finds this method's metadata by its name and serializes the array by position
            // against the method's parameters. Reordering either the array or the signature sends
            // values under the wrong element names. A SOAP fault from the server surfaces here as
            // an exception, and nothing is returned.
            object[] results = this.Invoke("GetISCheckTypes", new object[] {
                        dealerId,
                        type});
            // The return value is slot 0 of the results array. If the response element is empty
            // the cast yields null, so callers should check for it before reading rows. A value of
            // another type would throw InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState starts a call that cannot be told apart from other null-state
        /// calls when the completed event fires.
        /// </summary>
        public void GetISCheckTypesAsync(string dealerId, string type) {
            this.GetISCheckTypesAsync(dealerId, type, null);
        }
        
        /// <summary>
        /// The call returns at once, and the result arrives later through GetISCheckTypesCompleted.
        /// A non-null userState identifies the call in the event args, and the base class rejects a
        /// second pending call that uses the same userState.
        /// </summary>
        public void GetISCheckTypesAsync(string dealerId, string type, object userState) {
            // The callback delegate is built only once per proxy instance and then reused for
            // every later call to this operation.
            if ((this.GetISCheckTypesOperationCompleted == null)) {
                this.GetISCheckTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetISCheckTypesOperationCompleted);
            }
            // The argument order must stay the same as in the blocking method, because both paths
            // share the same operation metadata.
            this.InvokeAsync("GetISCheckTypes", new object[] {
                        dealerId,
                        type}, this.GetISCheckTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class runs this on the synchronization context captured when InvokeAsync
        /// started, so UI handlers can touch controls directly.
        /// </summary>
        private void OnGetISCheckTypesOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped without notice, and that includes any
            // Error the call produced.
            if ((this.GetISCheckTypesCompleted != null)) {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so the
                // downcast matches what the base class passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. When Error is
                // set or Cancelled is true, Results is not meant to be read.
                this.GetISCheckTypesCompleted(this, new GetISCheckTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation uses the same header and wrapped literal binding as the rest. Its single
        /// int argument is sent as the id element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetISParts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetISParts(int id) {
            // The id is boxed into the one-element argument array. The proxy does not check the
            // range, so zero or negative values go to the server unchanged.
            object[] results = this.Invoke("GetISParts", new object[] {
                        id});
            // The server's reply comes back as the first element and is cast to DataTable. A null
            // reply gives a null table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the caller cannot single out this request among other
        /// null-state GetISParts calls.
        /// </summary>
        public void GetISPartsAsync(int id) {
            this.GetISPartsAsync(id, null);
        }
        
        /// <summary>
        /// The call is queued on the base class and this method returns before any network reply.
        /// Completion is reported through GetISPartsCompleted.
        /// </summary>
        public void GetISPartsAsync(int id, object userState) {
            // The completion delegate is lazily built and reused, so repeated calls do not
            // allocate a new callback each time.
            if ((this.GetISPartsOperationCompleted == null)) {
                this.GetISPartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetISPartsOperationCompleted);
            }
            // The callback field built above is passed along with userState, which the completion
            // handler gets back in its args.
            this.InvokeAsync("GetISParts", new object[] {
                        id}, this.GetISPartsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class completion into the typed GetISPartsCompletedEventArgs before
        /// calling subscribers.
        /// </summary>
        private void OnGetISPartsOperationCompleted(object arg) {
            // If no handler is attached, the finished result is thrown away.
            if ((this.GetISPartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so one handler can serve several DataAccess
                // objects by checking sender.
                this.GetISPartsCompleted(this, new GetISPartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has the same shape as GetISParts, one int in and one DataTable out, but
        /// it is sent under its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetISItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetISItems(int id) {
            // The argument is matched by position to the id parameter of this method's metadata.
            object[] results = this.Invoke("GetISItems", new object[] {
                        id});
            // The table comes from the first result slot. If the response carried no table the
            // cast gives null, and a body of any other type throws here.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetISItemsAsync(int id) {
            this.GetISItemsAsync(id, null);
        }
        
        /// <summary>
        /// Starts the request without blocking the caller. The outcome is reported through
        /// GetISItemsCompleted.
        /// </summary>
        public void GetISItemsAsync(int id, object userState) {
            // The field is null only before the first asynchronous call on this instance, after
            // which the same delegate is reused.
            if ((this.GetISItemsOperationCompleted == null)) {
                this.GetISItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetISItemsOperationCompleted);
            }
            // The operation name passed here must equal the blocking method's name, since the base
            // class looks up the SOAP metadata by it.
            this.InvokeAsync("GetISItems", new object[] {
                        id}, this.GetISItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once per finished GetISItemsAsync call, on the context captured when that call
        /// began.
        /// </summary>
        private void OnGetISItemsOperationCompleted(object arg) {
            // Without a subscriber the result and any error are lost.
            if ((this.GetISItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four base-class fields are passed through unchanged into the
                // operation-specific args type.
                this.GetISItemsCompleted(this, new GetISItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has the same single-int request and DataTable response as the two above.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetISLabour", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetISLabour(int id) {
            // The id is wrapped in an element inside the operation element before it is sent.
            object[] results = this.Invoke("GetISLabour", new object[] {
                        id});
            // The first element of results is the return value, and a null reply gives a null
            // table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// The overload without userState exists so that simple callers need not pass null
        /// themselves.
        /// </summary>
        public void GetISLabourAsync(int id) {
            this.GetISLabourAsync(id, null);
        }
        
        /// <summary>
        /// The call returns immediately, and the outcome is raised later as GetISLabourCompleted.
        /// </summary>
        public void GetISLabourAsync(int id, object userState) {
            // The delegate is created on first use and kept in the field for later calls.
            if ((this.GetISLabourOperationCompleted == null)) {
                this.GetISLabourOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetISLabourOperationCompleted);
            }
            // The user state goes into the base class here and comes back unchanged in the
            // completion args.
            this.InvokeAsync("GetISLabour", new object[] {
                        id}, this.GetISLabourOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion into GetISLabourCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetISLabourOperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached.
            if ((this.GetISLabourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args carry the raw results array, so the table is extracted later by the
                // args type rather than here.
                this.GetISLabourCompleted(this, new GetISLabourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only argument is dealerId, a string sent as is. A null string goes out as an absent
        /// or nil element, depending on how the serializer handles it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAdjustedHours", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAdjustedHours(string dealerId) {
            // A one-element argument array is built from the dealer id and matched to this
            // method's single parameter.
            object[] results = this.Invoke("GetAdjustedHours", new object[] {
                        dealerId});
            // The response's first value is cast to DataTable, and an empty response gives null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetAdjustedHoursAsync(string dealerId) {
            this.GetAdjustedHoursAsync(dealerId, null);
        }
        
        /// <summary>
        /// The request is queued asynchronously, and the result comes back through
        /// GetAdjustedHoursCompleted.
        /// </summary>
        public void GetAdjustedHoursAsync(string dealerId, object userState) {
            // The callback is built once per instance and then reused.
            if ((this.GetAdjustedHoursOperationCompleted == null)) {
                this.GetAdjustedHoursOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdjustedHoursOperationCompleted);
            }
            // The name and argument order match the blocking GetAdjustedHours, which shares the
            // same metadata.
            this.InvokeAsync("GetAdjustedHours", new object[] {
                        dealerId}, this.GetAdjustedHoursOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this handler once the reply has been read or the call has failed.
        /// </summary>
        private void OnGetAdjustedHoursOperationCompleted(object arg) {
            // With no handler attached, the completion is discarded.
            if ((this.GetAdjustedHoursCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results so the table can be read from the first slot,
                // with Error and Cancelled alongside.
                this.GetAdjustedHoursCompleted(this, new GetAdjustedHoursCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns no value. Success is shown only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveEmployeeAllowed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveEmployeeAllowed(string dealerId, int empno, decimal allowed) {
            // The returned array is ignored because the operation has no return value. Only a
            // thrown exception tells the caller the save failed.
            this.Invoke("SaveEmployeeAllowed", new object[] {
                        dealerId,
                        empno,
                        allowed});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SaveEmployeeAllowedAsync(string dealerId, int empno, decimal allowed) {
            this.SaveEmployeeAllowedAsync(dealerId, empno, allowed, null);
        }
        
        /// <summary>
        /// The call runs in the background, and its completion, but no data, is reported through
        /// SaveEmployeeAllowedCompleted.
        /// </summary>
        public void SaveEmployeeAllowedAsync(string dealerId, int empno, decimal allowed, object userState) {
            // A single delegate is created on first use for this operation and then reused.
            if ((this.SaveEmployeeAllowedOperationCompleted == null)) {
                this.SaveEmployeeAllowedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveEmployeeAllowedOperationCompleted);
            }
            // The three values keep the same order as the blocking overload, and the decimal is
            // serialized as an xsd decimal.
            this.InvokeAsync("SaveEmployeeAllowed", new object[] {
                        dealerId,
                        empno,
                        allowed}, this.SaveEmployeeAllowedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because the operation returns nothing, this handler uses the plain
        /// AsyncCompletedEventArgs instead of a results-bearing type.
        /// </summary>
        private void OnSaveEmployeeAllowedOperationCompleted(object arg) {
            // Without a subscriber there is no other way to learn that the save failed.
            if ((this.SaveEmployeeAllowedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not passed on, so only Error, Cancelled and UserState reach handlers.
                this.SaveEmployeeAllowedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has twenty-one parameters. The DateTime ones are value types, so each is
        /// always serialized and none can be left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveVehicle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveVehicle(string dealerId, string vehNo, string regno, string fran, string model, string variant, string description, System.DateTime regDate, System.DateTime warExpDate, System.DateTime extWarDate, string radioCode, string colour, string chassis, string engine, string account, System.DateTime nextServ, System.DateTime nextMot, System.DateTime lastMot, System.DateTime lastWork, string custNo, string compNo) {
            // The array order must follow the signature exactly, with dealerId through compNo.
            // Swapping two same-typed strings, such as regno and vehNo, would compile yet send
            // each value under the other's element.
            object[] results = this.Invoke("SaveVehicle", new object[] {
                        dealerId,
                        vehNo,
                        regno,
                        fran,
                        model,
                        variant,
                        description,
                        regDate,
                        warExpDate,
                        extWarDate,
                        radioCode,
                        colour,
                        chassis,
                        engine,
                        account,
                        nextServ,
                        nextMot,
                        lastMot,
                        lastWork,
                        custNo,
                        compNo});
            // The service's string answer comes from slot 0, and a null reply gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SaveVehicleAsync(string dealerId, string vehNo, string regno, string fran, string model, string variant, string description, System.DateTime regDate, System.DateTime warExpDate, System.DateTime extWarDate, string radioCode, string colour, string chassis, string engine, string account, System.DateTime nextServ, System.DateTime nextMot, System.DateTime lastMot, System.DateTime lastWork, string custNo, string compNo) {
            this.SaveVehicleAsync(dealerId, vehNo, regno, fran, model, variant, description, regDate, warExpDate, extWarDate, radioCode, colour, chassis, engine, account, nextServ, nextMot, lastMot, lastWork, custNo, compNo, null);
        }
        
        /// <summary>
        /// This has the same argument list as the blocking SaveVehicle plus userState. The string
        /// result arrives later through SaveVehicleCompleted.
        /// </summary>
        public void SaveVehicleAsync(string dealerId, string vehNo, string regno, string fran, string model, string variant, string description, System.DateTime regDate, System.DateTime warExpDate, System.DateTime extWarDate, string radioCode, string colour, string chassis, string engine, string account, System.DateTime nextServ, System.DateTime nextMot, System.DateTime lastMot, System.DateTime lastWork, string custNo, string compNo, object userState) {
            // The completion delegate is created once and reused by later calls.
            if ((this.SaveVehicleOperationCompleted == null)) {
                this.SaveVehicleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveVehicleOperationCompleted);
            }
            // The same positional argument list as the blocking call is queued with the completion
            // callback.
            this.InvokeAsync("SaveVehicle", new object[] {
                        dealerId,
                        vehNo,
                        regno,
                        fran,
                        model,
                        variant,
                        description,
                        regDate,
                        warExpDate,
                        extWarDate,
                        radioCode,
                        colour,
                        chassis,
                        engine,
                        account,
                        nextServ,
                        nextMot,
                        lastMot,
                        lastWork,
                        custNo,
                        compNo}, this.SaveVehicleOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler wraps the finished save in SaveVehicleCompletedEventArgs, whose Results
        /// carries the returned string.
        /// </summary>
        private void OnSaveVehicleOperationCompleted(object arg) {
            // If nobody is listening, the string result and any error are dropped.
            if ((this.SaveVehicleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through so the args type can expose the returned string from
                // its first slot.
                this.SaveVehicleCompleted(this, new SaveVehicleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has seventeen string parameters and a string result. Because every
        /// argument is a string, the compiler cannot catch arguments passed in the wrong order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCustomer(string dealerId, string custNo, string title, string initials, string surname, string salutation, string address1, string address2, string address3, string address4, string address5, string postcode, string phone1, string phone2, string phone3, string phone4, string email) {
            // The position in this array decides which element each value is sent under. For
            // example, email must stay last to match the final parameter.
            object[] results = this.Invoke("SaveCustomer", new object[] {
                        dealerId,
                        custNo,
                        title,
                        initials,
                        surname,
                        salutation,
                        address1,
                        address2,
                        address3,
                        address4,
                        address5,
                        postcode,
                        phone1,
                        phone2,
                        phone3,
                        phone4,
                        email});
            // The string reply is read from the first slot, and a null reply gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SaveCustomerAsync(string dealerId, string custNo, string title, string initials, string surname, string salutation, string address1, string address2, string address3, string address4, string address5, string postcode, string phone1, string phone2, string phone3, string phone4, string email) {
            this.SaveCustomerAsync(dealerId, custNo, title, initials, surname, salutation, address1, address2, address3, address4, address5, postcode, phone1, phone2, phone3, phone4, email, null);
        }
        
        /// <summary>
        /// The call starts without blocking, and its string result is delivered through
        /// SaveCustomerCompleted.
        /// </summary>
        public void SaveCustomerAsync(string dealerId, string custNo, string title, string initials, string surname, string salutation, string address1, string address2, string address3, string address4, string address5, string postcode, string phone1, string phone2, string phone3, string phone4, string email, object userState) {
            // The callback is built on first use and kept for later calls.
            if ((this.SaveCustomerOperationCompleted == null)) {
                this.SaveCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustomerOperationCompleted);
            }
            // The array is identical to the blocking call's, and it is sent together with the
            // callback and userState.
            this.InvokeAsync("SaveCustomer", new object[] {
                        dealerId,
                        custNo,
                        title,
                        initials,
                        surname,
                        salutation,
                        address1,
                        address2,
                        address3,
                        address4,
                        address5,
                        postcode,
                        phone1,
                        phone2,
                        phone3,
                        phone4,
                        email}, this.SaveCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished SaveCustomer call in typed args carrying Results.
        /// </summary>
        private void OnSaveCustomerOperationCompleted(object arg) {
            // Without a handler, the result is lost.
            if ((this.SaveCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args keep the raw results so the string can be read later, unless Error or
                // Cancelled is set.
                this.SaveCustomerCompleted(this, new SaveCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This has the SaveCustomer parameters plus dmsRef and a bool tps, and it returns nothing.
        /// The bool is always sent as true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ImportCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportCustomer(string dealerId, string custNo, string title, string initials, string surname, string salutation, string address1, string address2, string address3, string address4, string address5, string postcode, string phone1, string phone2, string phone3, string phone4, string email, string dmsRef, bool tps) {
            // The response array is discarded because this operation is void. Failures appear only
            // as exceptions.
            this.Invoke("ImportCustomer", new object[] {
                        dealerId,
                        custNo,
                        title,
                        initials,
                        surname,
                        salutation,
                        address1,
                        address2,
                        address3,
                        address4,
                        address5,
                        postcode,
                        phone1,
                        phone2,
                        phone3,
                        phone4,
                        email,
                        dmsRef,
                        tps});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ImportCustomerAsync(string dealerId, string custNo, string title, string initials, string surname, string salutation, string address1, string address2, string address3, string address4, string address5, string postcode, string phone1, string phone2, string phone3, string phone4, string email, string dmsRef, bool tps) {
            this.ImportCustomerAsync(dealerId, custNo, title, initials, surname, salutation, address1, address2, address3, address4, address5, postcode, phone1, phone2, phone3, phone4, email, dmsRef, tps, null);
        }
        
        /// <summary>
        /// This runs in the background, and only completion status reaches ImportCustomerCompleted.
        /// </summary>
        public void ImportCustomerAsync(string dealerId, string custNo, string title, string initials, string surname, string salutation, string address1, string address2, string address3, string address4, string address5, string postcode, string phone1, string phone2, string phone3, string phone4, string email, string dmsRef, bool tps, object userState) {
            // The delegate is created once for this operation.
            if ((this.ImportCustomerOperationCompleted == null)) {
                this.ImportCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportCustomerOperationCompleted);
            }
            // The argument order matches the blocking ImportCustomer, ending with dmsRef and tps.
            this.InvokeAsync("ImportCustomer", new object[] {
                        dealerId,
                        custNo,
                        title,
                        initials,
                        surname,
                        salutation,
                        address1,
                        address2,
                        address3,
                        address4,
                        address5,
                        postcode,
                        phone1,
                        phone2,
                        phone3,
                        phone4,
                        email,
                        dmsRef,
                        tps}, this.ImportCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// No return value exists, so a plain AsyncCompletedEventArgs is enough here.
        /// </summary>
        private void OnImportCustomerOperationCompleted(object arg) {
            // Without a subscriber, an import failure on this path goes unnoticed.
            if ((this.ImportCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded.
                this.ImportCustomerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This extends the SaveVehicle parameters with lastServ, dmsRef, capCode, isNew and
        /// saleDate, for twenty-six in all. lastServ sits between lastWork and custNo, not at the
        /// end.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ImportVehicle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ImportVehicle(string dealerId, string vehNo, string regno, string fran, string model, string variant, string description, System.DateTime regDate, System.DateTime warExpDate, System.DateTime extWarDate, string radioCode, string colour, string chassis, string engine, string account, System.DateTime nextServ, System.DateTime nextMot, System.DateTime lastMot, System.DateTime lastWork, System.DateTime lastServ, string custNo, string compNo, string dmsRef, string capCode, bool isNew, System.DateTime saleDate) {
            // This order differs from SaveVehicle because lastServ comes after lastWork. Copying
            // the SaveVehicle array and appending fields would misplace it.
            object[] results = this.Invoke("ImportVehicle", new object[] {
                        dealerId,
                        vehNo,
                        regno,
                        fran,
                        model,
                        variant,
                        description,
                        regDate,
                        warExpDate,
                        extWarDate,
                        radioCode,
                        colour,
                        chassis,
                        engine,
                        account,
                        nextServ,
                        nextMot,
                        lastMot,
                        lastWork,
                        lastServ,
                        custNo,
                        compNo,
                        dmsRef,
                        capCode,
                        isNew,
                        saleDate});
            // The first result holds the returned string, and it is null if the response is empty.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument and adds a null user state.
        /// </summary>
        public void ImportVehicleAsync(string dealerId, string vehNo, string regno, string fran, string model, string variant, string description, System.DateTime regDate, System.DateTime warExpDate, System.DateTime extWarDate, string radioCode, string colour, string chassis, string engine, string account, System.DateTime nextServ, System.DateTime nextMot, System.DateTime lastMot, System.DateTime lastWork, System.DateTime lastServ, string custNo, string compNo, string dmsRef, string capCode, bool isNew, System.DateTime saleDate) {
            this.ImportVehicleAsync(dealerId, vehNo, regno, fran, model, variant, description, regDate, warExpDate, extWarDate, radioCode, colour, chassis, engine, account, nextServ, nextMot, lastMot, lastWork, lastServ, custNo, compNo, dmsRef, capCode, isNew, saleDate, null);
        }
        
        /// <summary>
        /// The call is queued asynchronously, and its string outcome is raised as
        /// ImportVehicleCompleted.
        /// </summary>
        public void ImportVehicleAsync(string dealerId, string vehNo, string regno, string fran, string model, string variant, string description, System.DateTime regDate, System.DateTime warExpDate, System.DateTime extWarDate, string radioCode, string colour, string chassis, string engine, string account, System.DateTime nextServ, System.DateTime nextMot, System.DateTime lastMot, System.DateTime lastWork, System.DateTime lastServ, string custNo, string compNo, string dmsRef, string capCode, bool isNew, System.DateTime saleDate, object userState) {
            // The delegate is created once per instance and then reused.
            if ((this.ImportVehicleOperationCompleted == null)) {
                this.ImportVehicleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportVehicleOperationCompleted);
            }
            // The positional list matches the blocking ImportVehicle exactly, including lastServ
            // after lastWork.
            this.InvokeAsync("ImportVehicle", new object[] {
                        dealerId,
                        vehNo,
                        regno,
                        fran,
                        model,
                        variant,
                        description,
                        regDate,
                        warExpDate,
                        extWarDate,
                        radioCode,
                        colour,
                        chassis,
                        engine,
                        account,
                        nextServ,
                        nextMot,
                        lastMot,
                        lastWork,
                        lastServ,
                        custNo,
                        compNo,
                        dmsRef,
                        capCode,
                        isNew,
                        saleDate}, this.ImportVehicleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished import in ImportVehicleCompletedEventArgs, carrying Results.
        /// </summary>
        private void OnImportVehicleOperationCompleted(object arg) {
            // With no handler, the returned string and any error are discarded.
            if ((this.ImportVehicleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, and the args hand through the base-class results and
                // status unchanged.
                this.ImportVehicleCompleted(this, new ImportVehicleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
