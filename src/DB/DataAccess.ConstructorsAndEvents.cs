/*
 * Sets up a SOAP client proxy with its endpoint URL, a user/password header, a request timeout and
 * a rule for when Windows default credentials are sent. Every parameterised constructor chains
 * down to the parameterless one, so the URL and credential state are set before the header and
 * timeout. The private flag useDefaultCredentialsSetExplicitly links the constructor, the Url
 * setter and the UseDefaultCredentials setter. While the flag is false, moving from a local-file
 * URL to a non-local one switches default credentials off. Any explicit credential choice sets the
 * flag and stops that behaviour. The rest of the type declares completion events that callers
 * subscribe to.
 */
namespace syritia.DB {
    
    public partial class DataAccess : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Chains to the TimeSpan constructor with five minutes, which becomes a Timeout of 300000
        /// ms because that is above the 30000 ms floor. The endpoint, credential flag and auth
        /// header are all set on the way through the chain.
        /// </summary>
        public DataAccess(bool setProperties)
                : this(System.TimeSpan.FromMinutes(5.0))
        {
        }
        
        /// <summary>
        /// Minutes become a TimeSpan before the floor is applied: 2 gives 120000 ms, while 0 or any
        /// negative value ends at 30000 ms. Values of 35792 or more exceed int.MaxValue
        /// milliseconds (35792 × 60000 = 2147520000 &gt; 2147483647), so Convert.ToInt32 throws
        /// OverflowException and no instance is returned.
        /// </summary>
        public DataAccess(int timeoutMinutes)
                : this(System.TimeSpan.FromMinutes(timeoutMinutes))
        {
        }
        
        /// <summary>
        /// Calling this() first means the parameterless constructor has already set Url and the
        /// credential flag before this body runs. The body's assignments are therefore the last
        /// word on the header and the timeout.
        /// </summary>
        public DataAccess(System.TimeSpan timeout)
                : this()
        {
                // Each instance built through this constructor gets its own AuthHeader object with
                // a fixed user and password. The parameterless constructor never assigns
                // AuthHeaderValue, so instances created with it alone carry whatever the backing
                // field starts with.
                AuthHeaderValue = new AuthHeader
                {
                    User= "YOUR_SERVICE_USER",
                    Password = "YOUR_SERVICE_PASSWORD"
                };


            // SoapHttpClientProtocol.Timeout is in milliseconds, while TotalMilliseconds is a
            // double; Convert.ToInt32 rounds it to the nearest integer, with halves going to even.
            // Math.Max then enforces a 30000 ms minimum: 10 seconds gives 10000, raised to 30000,
            // while 90 seconds stays at 90000. Overflow is thrown by the conversion before Max can
            // clamp anything.
            this.Timeout = System.Math.Max(System.Convert.ToInt32(timeout.TotalMilliseconds), 30000);
        }
        
        /// <summary>
        /// Decides whether default credentials start on and whether they count as chosen
        /// explicitly. A local-file endpoint gets them on but marked as not explicit, so a later
        /// move to a non-local Url can turn them back off.
        /// </summary>
        public DataAccess() {
            // Goes through the hiding Url setter, not base.Url, so the credential check there runs
            // against the URL the base constructor left in place.
            this.Url = "http://dataserver.example/db/dataaccess.asmx";
            // The branch depends only on what IsLocalFileSystemWebService returns for the URL just
            // assigned.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // Setting the property through this, rather than base, runs the hiding setter, and
                // that setter marks the flag true. The next line must come after it to clear the
                // flag again; in the reverse order the flag would stay true and the Url setter
                // would never drop the credentials.
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // Marking the choice explicit here means later Url changes never alter credentials
                // for this instance. UseDefaultCredentials stays at the WebClientProtocol default
                // of false unless a caller sets it.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Stores and returns the reference exactly as given, with no validation. Null is accepted,
        /// and changing the AuthHeader object after assigning it changes what this instance holds.
        /// </summary>
        public AuthHeader AuthHeaderValue {
            get {
                return this.authHeaderValueField;
            }
            set {
                this.authHeaderValueField = value;
            }
        }

        /// <summary>
        /// Same plain pattern as AuthHeaderValue but with its own backing field; setting one header
        /// never touches the other.
        /// </summary>
        public Header HeaderValue {
            get {
                return this.headerValueField;
            }
            set {
                this.headerValueField = value;
            }
        }

        /// <summary>
        /// Hides rather than overrides base.Url. Code holding this object as a
        /// SoapHttpClientProtocol or WebClientProtocol reference writes base.Url directly and skips
        /// the credential rule below.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold: the old URL is local, credentials were never
                // chosen explicitly, and the new URL is not local. Example: after the
                // parameterless constructor with a local URL, credentials are on and the flag is
                // false; assigning a remote http address turns them off. Assigning another local
                // URL afterwards leaves them off, because nothing here turns them back on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Uses base.UseDefaultCredentials so the flag stays false. Going through
                    // this.UseDefaultCredentials would mark the choice explicit and freeze
                    // credentials against every later Url change.
                    base.UseDefaultCredentials = false;
                }
                // Assigned after the check because the check must read the old base.Url; in the
                // reverse order the new URL would be compared with itself.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Any assignment through this property, true or false, counts as an explicit choice, and
        /// from then on Url changes leave credentials alone. Writes made through a base-typed
        /// reference bypass this setter and leave the flag as it was.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // The base value is written first and the flag is set even when the value is
                // unchanged, so setting false on an instance already at false still pins
                // credentials against Url changes.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Every event declared from here on is a field-like event. The compiler backs each one
        /// with a private delegate field per instance, null until the first += and null again once
        /// the last handler is removed with -=.
        /// </summary>
        public event GetISCheckTypesCompletedEventHandler GetISCheckTypesCompleted;
        
        public event GetISPartsCompletedEventHandler GetISPartsCompleted;
        
        public event GetISItemsCompletedEventHandler GetISItemsCompleted;
        
        public event GetISLabourCompletedEventHandler GetISLabourCompleted;
        
        public event GetAdjustedHoursCompletedEventHandler GetAdjustedHoursCompleted;
        
        public event SaveEmployeeAllowedCompletedEventHandler SaveEmployeeAllowedCompleted;
        
        public event SaveVehicleCompletedEventHandler SaveVehicleCompleted;
        
        public event SaveCustomerCompletedEventHandler SaveCustomerCompleted;
        
        public event ImportCustomerCompletedEventHandler ImportCustomerCompleted;
        
        /// <summary>
        /// Outside DataAccess only += and -= are allowed on these events; assigning to or invoking
        /// them from another class does not compile. Raising them therefore has to happen in code
        /// belonging to this class, in any of its partial files.
        /// </summary>
        public event ImportVehicleCompletedEventHandler ImportVehicleCompleted;
        
        public event SaveCompanyCompletedEventHandler SaveCompanyCompleted;
        
        public event GetAgentGridViewSchemaCompletedEventHandler GetAgentGridViewSchemaCompleted;
        
        public event UpdateAgentGridViewSchemaCompletedEventHandler UpdateAgentGridViewSchemaCompleted;
        
        public event GetInspectionDetailedCompletedEventHandler GetInspectionDetailedCompleted;
        
        public event GetInspectionConcreteCompletedEventHandler GetInspectionConcreteCompleted;
        
        public event GetInspectionCacheCompletedEventHandler GetInspectionCacheCompleted;
        
        public event SetISItemBookedContSeqNoCompletedEventHandler SetISItemBookedContSeqNoCompleted;
        
        public event GetISConfigCompletedEventHandler GetISConfigCompleted;
        
        public event ImportEbbonDacsMakeCodeCompletedEventHandler ImportEbbonDacsMakeCodeCompleted;
        
        public event GetEbbonDacsMakeCodesCompletedEventHandler GetEbbonDacsMakeCodesCompleted;
        
        public event GetNextBookingStatusChangeEventTimeCompletedEventHandler GetNextBookingStatusChangeEventTimeCompleted;
        
        public event GetBookingStatusChangeEventsCompletedEventHandler GetBookingStatusChangeEventsCompleted;
        
        public event GetBookingStatusChangeEventDetailsCompletedEventHandler GetBookingStatusChangeEventDetailsCompleted;
        
        public event UpdateBookingStatusChangeEventSequenceCompletedEventHandler UpdateBookingStatusChangeEventSequenceCompleted;
        
        /// <summary>
        /// The compiler-generated add and remove accessors update the backing field with an atomic
        /// compare-exchange loop, so handlers attached from several threads at the same moment are
        /// not lost. Invoking the handlers runs synchronously on whichever thread raises the event.
        /// </summary>
        public event DeleteBookingStatusChangeEventCompletedEventHandler DeleteBookingStatusChangeEventCompleted;
        
        public event DeleteMultiHourTemplateCompletedEventHandler DeleteMultiHourTemplateCompleted;
        
        public event DeleteMultiHourDetailCompletedEventHandler DeleteMultiHourDetailCompleted;
        
        public event SetMultiHourTemplateCompletedEventHandler SetMultiHourTemplateCompleted;
        
        public event InsertMultiHourDetailCompletedEventHandler InsertMultiHourDetailCompleted;
        
        public event UpdateMultiHourDetailCompletedEventHandler UpdateMultiHourDetailCompleted;
        
        public event GetMultiHourTemplatesCompletedEventHandler GetMultiHourTemplatesCompleted;
        
        public event GetMultiHourCombosCompletedEventHandler GetMultiHourCombosCompleted;
        
        public event GetDMSAccessCacheCompletedEventHandler GetDMSAccessCacheCompleted;
        
        public event GetGeminiServiceCacheCompletedEventHandler GetGeminiServiceCacheCompleted;
        
        public event GeminiGetBookingsForTodayCompletedEventHandler GeminiGetBookingsForTodayCompleted;
        
        public event GeminiBookingSearchCompletedEventHandler GeminiBookingSearchCompleted;
        
        public event GeminiBookingSearchDueOutCompletedEventHandler GeminiBookingSearchDueOutCompleted;
        
        public event GeminiBookingSearchAdvancedCompletedEventHandler GeminiBookingSearchAdvancedCompleted;
        
        public event GetSignatureImageCompletedEventHandler GetSignatureImageCompleted;
        
        /// <summary>
        /// Attaching the same handler twice puts it in the invocation list twice, so it runs twice
        /// per raise. One -= removes only the last matching occurrence, and removing a handler that
        /// was never attached does nothing.
        /// </summary>
        public event GetLoanAgreementSignatureOutInImagesCompletedEventHandler GetLoanAgreementSignatureOutInImagesCompleted;
        
        public event UpdateSignatureImageCompletedEventHandler UpdateSignatureImageCompleted;
        
        public event InsertProAlignDataCompletedEventHandler InsertProAlignDataCompleted;
        
        public event GetProAlignOrdersCompletedEventHandler GetProAlignOrdersCompleted;
        
        public event GetProAlignOrderCompletedEventHandler GetProAlignOrderCompleted;
        
        public event GetProAlignReportDataCompletedEventHandler GetProAlignReportDataCompleted;
        
        public event UpdateProAlignDataHeaderIdCompletedEventHandler UpdateProAlignDataHeaderIdCompleted;
        
        public event MergeProAlignVhcDataCompletedEventHandler MergeProAlignVhcDataCompleted;
        
        public event GetInvalidEmailLogCompletedEventHandler GetInvalidEmailLogCompleted;
        
        public event UpdateLogEmailChangedIdCompletedEventHandler UpdateLogEmailChangedIdCompleted;
        
        public event CloneSpecialPrivilegesCompletedEventHandler CloneSpecialPrivilegesCompleted;
        
        public event CloneMappedUserDetailsCompletedEventHandler CloneMappedUserDetailsCompleted;
        
        public event LogEmailChangedCompletedEventHandler LogEmailChangedCompleted;
        
        public event GeminiAccessCompletedEventHandler GeminiAccessCompleted;
        
        public event GetEbbonDacsPartsDepotNameCompletedEventHandler GetEbbonDacsPartsDepotNameCompleted;
        
        /// <summary>
        /// Handlers run in the order they were attached. When the multicast delegate is invoked
        /// directly, an exception from one handler propagates to the raiser and the handlers after
        /// it are not called.
        /// </summary>
        public event GetStatusWatcherDealersCompletedEventHandler GetStatusWatcherDealersCompleted;
        
        public event GetStatusWatcherNonProductiveTypesCompletedEventHandler GetStatusWatcherNonProductiveTypesCompleted;
        
        public event GetStatusWatcherEmployeesCompletedEventHandler GetStatusWatcherEmployeesCompleted;
        
        public event StatusWatcherUpdateEmployeesCompletedEventHandler StatusWatcherUpdateEmployeesCompleted;
        
        public event GetEDocumentsCompletedEventHandler GetEDocumentsCompleted;
        
        public event GetISVehicleVisualsMappingsCompletedEventHandler GetISVehicleVisualsMappingsCompleted;
        
        public event GetISVehicleVisualsTemplateCompletedEventHandler GetISVehicleVisualsTemplateCompleted;
        
        public event EditISVehicleVisualsMappingCompletedEventHandler EditISVehicleVisualsMappingCompleted;
        
        public event GetThirdPartyWSHostNameCompletedEventHandler GetThirdPartyWSHostNameCompleted;
        
        public event GetSupportWebsiteInfoCompletedEventHandler GetSupportWebsiteInfoCompleted;
        
        public event GetISMissingNotInUseInfoCompletedEventHandler GetISMissingNotInUseInfoCompleted;
        
        public event GetGeminiAccessCompletedEventHandler GetGeminiAccessCompleted;
        
        public event SaveGeminiAccessCompletedEventHandler SaveGeminiAccessCompleted;
        
        public event AdminGetContactTypesCompletedEventHandler AdminGetContactTypesCompleted;
        
        public event AdminManageContactsSearchCompletedEventHandler AdminManageContactsSearchCompleted;
        
        /// <summary>
        /// Each attached handler keeps a strong reference to its target object, so a subscriber
        /// stays reachable for as long as this DataAccess instance is. Detach with -= when a
        /// subscriber should be released before the proxy.
        /// </summary>
        public event AdminManageContactsSearchByRegNoCompletedEventHandler AdminManageContactsSearchByRegNoCompleted;
        
        public event AdminManageContactsUpdateCompletedEventHandler AdminManageContactsUpdateCompleted;
        
        public event GenerateQRCodeImageCompletedEventHandler GenerateQRCodeImageCompleted;
        
        public event DBCCompletedEventHandler DBCCompleted;
        
        public event UpdateLabourFilterCompletedEventHandler UpdateLabourFilterCompleted;
        
        public event GetLabourFilterCompletedEventHandler GetLabourFilterCompleted;
        
        public event GetCSISurveyCompletedEventHandler GetCSISurveyCompleted;
        
        public event EraseSignatureRecordCompletedEventHandler EraseSignatureRecordCompleted;
        
        public event GetVehicleVisualsAccountCompletedEventHandler GetVehicleVisualsAccountCompleted;
        
        public event SaveCSISurveyCompletedEventHandler SaveCSISurveyCompleted;
        
        public event GetDiaryOverridesCompletedEventHandler GetDiaryOverridesCompleted;
        
        public event UpdateDiaryOverrideCompletedEventHandler UpdateDiaryOverrideCompleted;
        
        public event DeleteDiaryOverrideCompletedEventHandler DeleteDiaryOverrideCompleted;
        
        public event UpdateRepairCodeFilterCompletedEventHandler UpdateRepairCodeFilterCompleted;
        
        public event GetRepairCodeFilterCompletedEventHandler GetRepairCodeFilterCompleted;
        
        /// <summary>
        /// Event fields belong to the instance, not the type: handlers attached to one DataAccess
        /// are not seen by another. Code that creates a fresh proxy, for example with a different
        /// timeout, must attach its handlers again.
        /// </summary>
        public event UpdateDataWithRepairOrderNoCompletedEventHandler UpdateDataWithRepairOrderNoCompleted;
        
        public event GetBookingsStatusDetailCompletedEventHandler GetBookingsStatusDetailCompleted;
        
        public event GetOutboundImporterConfigDataCompletedEventHandler GetOutboundImporterConfigDataCompleted;
        
        public event SaveOutboundImporterConfigFileCompletedEventHandler SaveOutboundImporterConfigFileCompleted;
        
        public event SaveOutboundImporterConfigFileSettingCompletedEventHandler SaveOutboundImporterConfigFileSettingCompleted;
        
        public event SaveOutboundImporterConfigFilePolkMappingCompletedEventHandler SaveOutboundImporterConfigFilePolkMappingCompleted;
        
        public event SaveOutboundImporterConfigFileColumnMappingCompletedEventHandler SaveOutboundImporterConfigFileColumnMappingCompleted;
        
        public event GetColumnsCompletedEventHandler GetColumnsCompleted;
        
        public event GetEmployeePublicHolidayLogCompletedEventHandler GetEmployeePublicHolidayLogCompleted;
        
        public event InsertEmployeePublicHolidayLogEntryCompletedEventHandler InsertEmployeePublicHolidayLogEntryCompleted;
        
        public event InsertEmployeePublicHolidayCompletedEventHandler InsertEmployeePublicHolidayCompleted;
        
        public event UpdateEmployeePublicHolidayCompletedEventHandler UpdateEmployeePublicHolidayCompleted;
        
        public event DeleteEmployeePublicHolidayCompletedEventHandler DeleteEmployeePublicHolidayCompleted;
        
        public event GetCitNowMediaCompletedEventHandler GetCitNowMediaCompleted;
        
        public event SaveCitNowMediaCompletedEventHandler SaveCitNowMediaCompleted;
        
        public event SetClockingLogEntryAsExportedCompletedEventHandler SetClockingLogEntryAsExportedCompleted;
        
        public event UpdateClockingLogTimesCompletedEventHandler UpdateClockingLogTimesCompleted;
        
        public event SaveLabourInvoiceDetailsCompletedEventHandler SaveLabourInvoiceDetailsCompleted;
        
        public event SaveDiaryDateWaitsCompletedEventHandler SaveDiaryDateWaitsCompleted;
        
        public event SaveDiaryDateTeamAppsCompletedEventHandler SaveDiaryDateTeamAppsCompleted;
        
        /// <summary>
        /// Delegates are immutable, so += and -= replace the backing field with a new combined
        /// delegate. A copy taken just before raising keeps its handler list even if another thread
        /// unsubscribes during the call, so a handler can still run after its -= has returned.
        /// </summary>
        public event CreateBookingCompletedEventHandler CreateBookingCompleted;
        
        public event SaveEmployeeShiftCompletedEventHandler SaveEmployeeShiftCompleted;
        
        public event ResetCheckListItemsCompletedEventHandler ResetCheckListItemsCompleted;
        
        public event SetNotInspectedCompletedEventHandler SetNotInspectedCompleted;
        
        public event WriteISLogCompletedEventHandler WriteISLogCompleted;
        
        public event UpdateTyreOrderExternalOrderIdCompletedEventHandler UpdateTyreOrderExternalOrderIdCompleted;
        
        public event ReopenInspectionCompletedEventHandler ReopenInspectionCompleted;
        
        public event UpdateSuspendedBookingStatusCompletedEventHandler UpdateSuspendedBookingStatusCompleted;
        
        public event SaveDiaryDateCourtesyCompletedEventHandler SaveDiaryDateCourtesyCompleted;
        
        public event SaveEmployeeHoursSplitCompletedEventHandler SaveEmployeeHoursSplitCompleted;
        
        public event SaveDiaryDateCompletedEventHandler SaveDiaryDateCompleted;
        
        public event SaveEmployeeHoursCompletedEventHandler SaveEmployeeHoursCompleted;
        
        public event SaveEmployeeInfoCompletedEventHandler SaveEmployeeInfoCompleted;
        
        public event SaveWMConfigurationSettingsCompletedEventHandler SaveWMConfigurationSettingsCompleted;
        
        public event GetLoanDeclarationCompletedEventHandler GetLoanDeclarationCompleted;
        
        public event GetVehicleDamageTypesCompletedEventHandler GetVehicleDamageTypesCompleted;
        
        public event GetDeclinedUpsellsCompletedEventHandler GetDeclinedUpsellsCompleted;
        
        public event CompleteLoanAgreementCompletedEventHandler CompleteLoanAgreementCompleted;
        
        public event CancelLoanAgreementCompletedEventHandler CancelLoanAgreementCompleted;
        
        public event IsLoanAgreementCompletedCompletedEventHandler IsLoanAgreementCompletedCompleted;
        
        /// <summary>
        /// As with the events around it, the delegate type name is the event name followed by
        /// EventHandler. The compiler checks every += against that delegate's signature, so
        /// changing a delegate type breaks the attached handlers at compile time.
        /// </summary>
        public event IsLoanAgreementCompletedByBookingNoCompletedEventHandler IsLoanAgreementCompletedByBookingNoCompleted;
        
        public event GetLoanAgreementStateCompletedEventHandler GetLoanAgreementStateCompleted;
        
        public event GetLoanAgreementIdCompletedEventHandler GetLoanAgreementIdCompleted;
        
        public event GetLoanAgreementCompletedEventHandler GetLoanAgreementCompleted;
        
        public event GetCCAvailableListCompletedEventHandler GetCCAvailableListCompleted;
        
        public event GetCCEditVehicleStateCompletedEventHandler GetCCEditVehicleStateCompleted;
        
        public event GetMyLogfileCompletedEventHandler GetMyLogfileCompleted;
        
        public event GetCompletedContactsCompletedEventHandler GetCompletedContactsCompleted;
        
        public event CheckCCAvailableCompletedEventHandler CheckCCAvailableCompleted;
        
        public event GetCCAgreementBaseDataCompletedEventHandler GetCCAgreementBaseDataCompleted;
        
        public event GetAdvisorAdjustSoldViewCompletedEventHandler GetAdvisorAdjustSoldViewCompleted;
        
        public event SaveUpsellLogEntryCompletedEventHandler SaveUpsellLogEntryCompleted;
        
        public event UseCourtesyVehicleListCompletedEventHandler UseCourtesyVehicleListCompleted;
        
        public event UpdateActionNoteCompletedEventHandler UpdateActionNoteCompleted;
        
        public event InsertLoanAgreementCompletedEventHandler InsertLoanAgreementCompleted;
        
        public event GetActiveLoanCarsCompletedEventHandler GetActiveLoanCarsCompleted;
        
        public event GetIncompleteLoanAgreementsCompletedEventHandler GetIncompleteLoanAgreementsCompleted;
        
        public event GetWebBookingHeadersCompletedEventHandler GetWebBookingHeadersCompleted;
        
        public event GetClockingWorkTypesCompletedEventHandler GetClockingWorkTypesCompleted;
        
        public event GetCompletedLoanAgreementsCompletedEventHandler GetCompletedLoanAgreementsCompleted;
        
        /// <summary>
        /// Subscriptions bind by event name, so renaming an event here breaks every subscriber's +=
        /// and -= at compile time. Rename the event and its delegate type together to keep the
        /// pairing used throughout the list.
        /// </summary>
        public event SetEmergencyBookingLockCompletedEventHandler SetEmergencyBookingLockCompleted;
        
        public event IsOnlineBookingEnabledCompletedEventHandler IsOnlineBookingEnabledCompleted;
        
        public event GetPDAModelCompletedEventHandler GetPDAModelCompleted;
        
        public event GetEmergencyBookingUserCountCompletedEventHandler GetEmergencyBookingUserCountCompleted;
        
        public event UpdateClockingSoldCompletedEventHandler UpdateClockingSoldCompleted;
        
        public event GetUnpaidClockingsCompletedEventHandler GetUnpaidClockingsCompleted;
        
        public event GetUnpaidClockingsByTechnicianCompletedEventHandler GetUnpaidClockingsByTechnicianCompleted;
        
        public event InsertActionNoteCompletedEventHandler InsertActionNoteCompleted;
        
        public event FinalizeEmergencyBookingCompletedEventHandler FinalizeEmergencyBookingCompleted;
        
        public event GetGMRecallSettingsCompletedEventHandler GetGMRecallSettingsCompleted;
        
        public event CountSuspendedBookingsCompletedEventHandler CountSuspendedBookingsCompleted;
        
        public event CheckSuspendedBookingsCompletedEventHandler CheckSuspendedBookingsCompleted;
        
        public event ActionNoteLockCompletedEventHandler ActionNoteLockCompleted;
        
        public event GetEmailAddressesCompletedEventHandler GetEmailAddressesCompleted;
        
        public event GetActionNotesByValuesCompletedEventHandler GetActionNotesByValuesCompleted;
        
        public event GetActionNotesConcreteCompletedEventHandler GetActionNotesConcreteCompleted;
        
        public event CountActionNotesCompletedEventHandler CountActionNotesCompleted;
        
        public event HasCSIsCompletedEventHandler HasCSIsCompleted;
        
        public event HasActiveContactNotesCompletedEventHandler HasActiveContactNotesCompleted;
        
        public event HasContactNotesCompletedEventHandler HasContactNotesCompleted;
        
        /// <summary>
        /// Inside DataAccess the event name refers to the backing field itself, so a raiser should
        /// read it once into a local, null-check the local and invoke it. Reading the field twice
        /// leaves a gap in which another thread's -= can null it between the check and the call.
        /// </summary>
        public event GetShiftsCompletedEventHandler GetShiftsCompleted;
        
        public event GetContactNotesCompletedEventHandler GetContactNotesCompleted;
        
        public event GetDeptsCompletedEventHandler GetDeptsCompleted;
        
        public event GetActionNotesByAgentCompletedEventHandler GetActionNotesByAgentCompleted;
        
        public event InsertClockingLogEntryCompletedEventHandler InsertClockingLogEntryCompleted;
        
        public event GetTechsAndJobsCompletedEventHandler GetTechsAndJobsCompleted;
        
        public event GetNonProductiveTypesCompletedEventHandler GetNonProductiveTypesCompleted;
        
        public event GetAdvisorsCompletedEventHandler GetAdvisorsCompleted;
        
        public event GetEmployeesByDealerCompletedEventHandler GetEmployeesByDealerCompleted;
        
        public event GetClockingReportDataByBookingCompletedEventHandler GetClockingReportDataByBookingCompleted;
        
        public event GetTechsWithAdjustmentsCompletedEventHandler GetTechsWithAdjustmentsCompleted;
        
        public event GetReportCacheCompletedEventHandler GetReportCacheCompleted;
        
        public event GetClockingReportDataByEmployeeCompletedEventHandler GetClockingReportDataByEmployeeCompleted;
        
        public event GetIisLogFtpSettingsCompletedEventHandler GetIisLogFtpSettingsCompleted;
        
        public event GetChatOptionsCompletedEventHandler GetChatOptionsCompleted;
        
        public event UpdateChatOptionsCompletedEventHandler UpdateChatOptionsCompleted;
        
        public event GetKCCWSCacheCompletedEventHandler GetKCCWSCacheCompleted;
        
        public event GetExistingBookingNosCompletedEventHandler GetExistingBookingNosCompleted;
        
        public event SaveV8LocationCompletedEventHandler SaveV8LocationCompleted;
        
        public event ImportLabourLineCompletedEventHandler ImportLabourLineCompleted;
        
        /// <summary>
        /// A handler attached as a lambda cannot be removed later with a second, identical-looking
        /// lambda, because -= matches on delegate target and method and each lambda compiles to its
        /// own method. Keep the delegate in a variable if it will need to be detached.
        /// </summary>
        public event GetV8ParamsCompletedEventHandler GetV8ParamsCompleted;
        
        public event GetTodaysClockingCountCompletedEventHandler GetTodaysClockingCountCompleted;
        
        public event OkToCSICompletedEventHandler OkToCSICompleted;
        
        public event OkToVHCCompletedEventHandler OkToVHCCompleted;
        
        public event DeleteBookingCompletedEventHandler DeleteBookingCompleted;
        
        public event GetUniqueIdCompletedEventHandler GetUniqueIdCompleted;
        
        public event GetUniqueIdByWebBookingCompletedEventHandler GetUniqueIdByWebBookingCompleted;
        
        public event SaveBookingCompletedEventHandler SaveBookingCompleted;
        
        public event SaveSuspendedBookingCompletedEventHandler SaveSuspendedBookingCompleted;
        
        public event ImportBookingCompletedEventHandler ImportBookingCompleted;
        
        public event UpdateBookingCompletedEventHandler UpdateBookingCompleted;
        
        public event SetBookingsPrintedCompletedEventHandler SetBookingsPrintedCompleted;
        
        public event UnlockISHeaderCompletedEventHandler UnlockISHeaderCompleted;
        
        public event DeleteCDPostcodeCompletedEventHandler DeleteCDPostcodeCompleted;
        
        public event DeleteDealersStaffCompletedEventHandler DeleteDealersStaffCompleted;
        
        public event LockISHeaderCompletedEventHandler LockISHeaderCompleted;
        
        public event SaveEditsCompletedEventHandler SaveEditsCompleted;
        
        public event UpdateTableCompletedEventHandler UpdateTableCompleted;
        
        public event SaveReportDefinitionsCompletedEventHandler SaveReportDefinitionsCompleted;
        
        public event GetServiceHistoryCompletedEventHandler GetServiceHistoryCompleted;
        
        /// <summary>
        /// Each event has its own backing field, so attaching a handler to one has no effect on any
        /// other, even where the names suggest related operations.
        /// </summary>
        public event GetServiceHistoryConcreteCompletedEventHandler GetServiceHistoryConcreteCompleted;
        
        public event GetDealerInfoDataCompletedEventHandler GetDealerInfoDataCompleted;
        
        public event SaveDealerInfoTableCompletedEventHandler SaveDealerInfoTableCompleted;
        
        public event GetVehiclesCompletedEventHandler GetVehiclesCompleted;
        
        public event GetVehiclesFullCompletedEventHandler GetVehiclesFullCompleted;
        
        public event GetVehiclesFullConcreteCompletedEventHandler GetVehiclesFullConcreteCompleted;
        
        public event GetCustomersCompletedEventHandler GetCustomersCompleted;
        
        public event GetCustomersConcreteCompletedEventHandler GetCustomersConcreteCompleted;
        
        public event GetCustomersFullCompletedEventHandler GetCustomersFullCompleted;
        
        public event GetCompaniesCompletedEventHandler GetCompaniesCompleted;
        
        public event GetCompaniesConcreteCompletedEventHandler GetCompaniesConcreteCompleted;
        
        public event GetCompaniesFullCompletedEventHandler GetCompaniesFullCompleted;
        
        public event GetVehicleCompletedEventHandler GetVehicleCompleted;
        
        public event GetCustomerCompletedEventHandler GetCustomerCompleted;
        
        public event GetCompanyCompletedEventHandler GetCompanyCompleted;
        
        public event GetTrackerListCompletedEventHandler GetTrackerListCompleted;
        
        public event GetTableCompletedEventHandler GetTableCompleted;
        
        public event GetDefaultParamsCompletedEventHandler GetDefaultParamsCompleted;
        
        public event GetDefaultParamsAndLanguageStringsCompletedEventHandler GetDefaultParamsAndLanguageStringsCompleted;
        
        public event GetLanguageStringsCompletedEventHandler GetLanguageStringsCompleted;
        
        /// <summary>
        /// The null-conditional form Name?.Invoke(...) inside the class reads the backing field
        /// once, just as copying to a local does, so either form avoids the race between the null
        /// check and the call.
        /// </summary>
        public event GetISHeadersInputTodayCompletedEventHandler GetISHeadersInputTodayCompleted;
        
        public event GetSpecialPrivilegeCompletedEventHandler GetSpecialPrivilegeCompleted;
        
        public event GetInspectionCompletedEventHandler GetInspectionCompleted;
        
        public event GetTBSVisitDetailsCompletedEventHandler GetTBSVisitDetailsCompleted;
        
        public event GetJobCardsCompletedEventHandler GetJobCardsCompleted;
        
        public event GetRegularRepairCodesCompletedEventHandler GetRegularRepairCodesCompleted;
        
        public event LockBookingCompletedEventHandler LockBookingCompleted;
        
        public event GetEmergencyBookingsCompletedEventHandler GetEmergencyBookingsCompleted;
        
        public event GetEmergencyBookingLabourCompletedEventHandler GetEmergencyBookingLabourCompleted;
        
        public event GetEmergencyBookingClockingLogCompletedEventHandler GetEmergencyBookingClockingLogCompleted;
        
        public event GetAccountsCompletedEventHandler GetAccountsCompleted;
        
        public event GetCDDealerCompletedEventHandler GetCDDealerCompleted;
        
        public event GetSuspendedBookingStatusesCompletedEventHandler GetSuspendedBookingStatusesCompleted;
        
        public event GetCallbacksCompletedEventHandler GetCallbacksCompleted;
        
        public event GetOutstandingContactAgeCompletedEventHandler GetOutstandingContactAgeCompleted;
        
        public event GetLabourTypesCompletedEventHandler GetLabourTypesCompleted;
        
        public event GetHCLogByVsrRefCompletedEventHandler GetHCLogByVsrRefCompleted;
        
        public event GetISItemPartsCompletedEventHandler GetISItemPartsCompleted;
        
        public event GetMenuPriceFluidsCompletedEventHandler GetMenuPriceFluidsCompleted;
        
        public event GetCSIProbItemsCompletedEventHandler GetCSIProbItemsCompleted;
        
        /// <summary>
        /// To add an event, declare a delegate type named with the event name plus EventHandler,
        /// then a public event of that type alongside these. Because the class is partial, that
        /// declaration may sit in any of its parts.
        /// </summary>
        public event GetHCLogByInspectionIdCompletedEventHandler GetHCLogByInspectionIdCompleted;
        
        public event GetMyRemindersCompletedEventHandler GetMyRemindersCompleted;
        
        public event GetOtherDealersCompletedEventHandler GetOtherDealersCompleted;
        
        public event GetSuspendedBookingsCompletedEventHandler GetSuspendedBookingsCompleted;
        
        public event GetEmployeesCompletedEventHandler GetEmployeesCompleted;
        
        public event GetEmployeeExceptionTypesCompletedEventHandler GetEmployeeExceptionTypesCompleted;
        
        public event GetEmployeeHoursCompletedEventHandler GetEmployeeHoursCompleted;
        
        public event GetEmployeeHourSplitCompletedEventHandler GetEmployeeHourSplitCompleted;
        
        public event GetEmployeeHourExceptionsCompletedEventHandler GetEmployeeHourExceptionsCompleted;
        
        public event SaveTeamMgrAppExceptionCompletedEventHandler SaveTeamMgrAppExceptionCompleted;
        
        public event SaveCSIQuestionsLogEntryCompletedEventHandler SaveCSIQuestionsLogEntryCompleted;
        
        public event DeleteTeamMgrAppExceptionCompletedEventHandler DeleteTeamMgrAppExceptionCompleted;
        
        public event SaveEmployeeHoursExceptionCompletedEventHandler SaveEmployeeHoursExceptionCompleted;
        
        public event GetEmployeeShiftsCompletedEventHandler GetEmployeeShiftsCompleted;
        
        public event GetEmployeePublicHolidaysCompletedEventHandler GetEmployeePublicHolidaysCompleted;
        
        public event GetFreeTypedAppsUpdateCompletedEventHandler GetFreeTypedAppsUpdateCompleted;
        
        public event GetFreeTypedAppsByTeamCompletedEventHandler GetFreeTypedAppsByTeamCompleted;
        
        public event GetFreeTypedAppsCompletedEventHandler GetFreeTypedAppsCompleted;
        
        public event DeleteCourtesyResourceCompletedEventHandler DeleteCourtesyResourceCompleted;
        
        public event DeleteWaitResourceCompletedEventHandler DeleteWaitResourceCompleted;
        
        /// <summary>
        /// Combining a handler with a null backing field yields that handler alone, and removing
        /// the only handler yields null again, so no separate subscriber count is kept.
        /// GetInvocationList on a non-null copy lists the current handlers.
        /// </summary>
        public event GetDriverResourceByEmpnoCompletedEventHandler GetDriverResourceByEmpnoCompleted;
        
        public event GetDriverResourcesCompletedEventHandler GetDriverResourcesCompleted;
        
        public event SaveDriverResourceCompletedEventHandler SaveDriverResourceCompleted;
        
        public event DeleteDriverResourceCompletedEventHandler DeleteDriverResourceCompleted;
        
        public event GetDriverResourceExceptionsCompletedEventHandler GetDriverResourceExceptionsCompleted;
        
        public event SaveDriverResourceExceptionCompletedEventHandler SaveDriverResourceExceptionCompleted;
        
        public event DeleteDriverResourceExceptionCompletedEventHandler DeleteDriverResourceExceptionCompleted;
        
        public event GetWaitResourceRulesByWaitTypeCompletedEventHandler GetWaitResourceRulesByWaitTypeCompleted;
        
        public event GetWaitResourceRulesCompletedEventHandler GetWaitResourceRulesCompleted;
        
        public event GetWaitResourceExceptionsCompletedEventHandler GetWaitResourceExceptionsCompleted;
        
        public event GetWaitResourceExceptionsByWaitTypeCompletedEventHandler GetWaitResourceExceptionsByWaitTypeCompleted;
        
        public event GetMotResourceExceptionsCompletedEventHandler GetMotResourceExceptionsCompleted;
        
        public event GetMOTResourceRulesCompletedEventHandler GetMOTResourceRulesCompleted;
        
        public event DeleteMOTResourceRuleCompletedEventHandler DeleteMOTResourceRuleCompleted;
        
        public event SaveMOTResourceRuleCompletedEventHandler SaveMOTResourceRuleCompleted;
        
        public event SaveWaitResourceRuleCompletedEventHandler SaveWaitResourceRuleCompleted;
        
        public event SaveAppointmentRuleCompletedEventHandler SaveAppointmentRuleCompleted;
        
        public event SaveMOTResourceExceptionCompletedEventHandler SaveMOTResourceExceptionCompleted;
        
        public event SaveWaitResourceExceptionCompletedEventHandler SaveWaitResourceExceptionCompleted;
        
        public event DeleteAppointmentRuleCompletedEventHandler DeleteAppointmentRuleCompleted;
        
        /// <summary>
        /// Subscribing or unsubscribing from inside a handler takes effect only at the next raise,
        /// because the delegate already being invoked does not change.
        /// </summary>
        public event DeleteWaitResourceExceptionCompletedEventHandler DeleteWaitResourceExceptionCompleted;
        
        public event DeleteMOTResourceExceptionCompletedEventHandler DeleteMOTResourceExceptionCompleted;
        
        public event DeleteWaitResourceRuleCompletedEventHandler DeleteWaitResourceRuleCompleted;
        
        public event GetEmployeeAttendanceLogCompletedEventHandler GetEmployeeAttendanceLogCompleted;
        
        public event GetEmployeeLunchTotalsCompletedEventHandler GetEmployeeLunchTotalsCompleted;
        
        public event GetEmployeeOverTimeLogCompletedEventHandler GetEmployeeOverTimeLogCompleted;
        
        public event GetEmployeeOnJobCompletedEventHandler GetEmployeeOnJobCompleted;
        
        public event GetEmployeeRecordedLunchCompletedEventHandler GetEmployeeRecordedLunchCompleted;
        
        public event GetEmployeeInfoCompletedEventHandler GetEmployeeInfoCompleted;
        
        public event GetCamNotificationsCompletedEventHandler GetCamNotificationsCompleted;
        
        public event GetLastPartsImportDateCompletedEventHandler GetLastPartsImportDateCompleted;
        
        public event GetISFranchisesCompletedEventHandler GetISFranchisesCompleted;
        
        public event GetCampaignsCompletedEventHandler GetCampaignsCompleted;
        
        public event GetDiagQByQuestionnaireIdCompletedEventHandler GetDiagQByQuestionnaireIdCompleted;
        
        public event GetDiagQCompletedEventHandler GetDiagQCompleted;
        
        public event InsertCSIProblemCompletedEventHandler InsertCSIProblemCompleted;
        
        public event SaveEliteCustomerChangeCompletedEventHandler SaveEliteCustomerChangeCompleted;
        
        public event SaveEliteVehicleChangeCompletedEventHandler SaveEliteVehicleChangeCompleted;
        
        public event GetLetterBatchesCompletedEventHandler GetLetterBatchesCompleted;
        
        public event GetContactsByBatchIdCompletedEventHandler GetContactsByBatchIdCompleted;
        
        public event GetNoteDefaultsCompletedEventHandler GetNoteDefaultsCompleted;
        
        /// <summary>
        /// Only code inside DataAccess can clear all of an event's handlers at once, by assigning
        /// null to its backing field; outside code can remove them only one at a time with -=.
        /// </summary>
        public event GetRepeatRepairLogEntryCompletedEventHandler GetRepeatRepairLogEntryCompleted;
    }
}
