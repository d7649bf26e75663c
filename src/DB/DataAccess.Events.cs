/*
 * Declares the completion events of the DataAccess SOAP client proxy, one public field-like event
 * per named operation, each typed by its own matching ...CompletedEventHandler delegate. For each
 * event the compiler generates a private delegate field in DataAccess, which stays null until a
 * handler is first attached. Outside the class, callers can only add or remove handlers; they can
 * never raise or clear them. Code in any part of this partial class that raises one of these
 * events must handle the null case. Subscriptions belong to a single DataAccess instance, so a
 * handler attached to one proxy never sees events raised by another.
 */
namespace syritia.DB {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class DataAccess : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Field-like event: the compiler generates add and remove accessors and a private backing
        /// delegate of type GetMobileJobsCompletedEventHandler. Callers write
        /// proxy.GetMobileJobsCompleted += handler, and the handler's parameter list and return
        /// type must match that delegate exactly, or the subscription does not compile. Every
        /// declaration in this list has this same shape.
        /// </summary>
        public event GetMobileJobsCompletedEventHandler GetMobileJobsCompleted;
        
        /// <summary>
        /// GetPartsStockCompleted and GetPartsStockConcreteCompleted are independent members, each
        /// with its own delegate type and backing field. Attaching to one never delivers what is
        /// raised on the other, so a consumer that wants both notifications has to subscribe to
        /// both.
        /// </summary>
        public event GetPartsStockCompletedEventHandler GetPartsStockCompleted;
        
        public event GetPartsStockConcreteCompletedEventHandler GetPartsStockConcreteCompleted;
        
        /// <summary>
        /// Report parameters appear as two Get events here and two Save events further down, for
        /// employee and dealer. They are four unrelated delegates, so a handler on a Get event is
        /// never called when a Save event is raised.
        /// </summary>
        public event GetEmployeeReportParametersCompletedEventHandler GetEmployeeReportParametersCompleted;
        
        public event GetDealerReportParametersCompletedEventHandler GetDealerReportParametersCompleted;
        
        /// <summary>
        /// The ByTeam events and the plain GetTeamAppointmentRules and GetTeamAppointmentExceptions
        /// events are separate members. Removing a handler from GetTeamAppointmentRulesCompleted
        /// leaves any copy on GetTeamAppointmentRulesByTeamCompleted in place.
        /// </summary>
        public event GetTeamAppointmentRulesByTeamCompletedEventHandler GetTeamAppointmentRulesByTeamCompleted;
        
        public event GetTeamAppointmentRulesCompletedEventHandler GetTeamAppointmentRulesCompleted;
        
        public event GetTeamAppointmentExceptionsByTeamCompletedEventHandler GetTeamAppointmentExceptionsByTeamCompleted;
        
        public event GetTeamAppointmentExceptionsCompletedEventHandler GetTeamAppointmentExceptionsCompleted;
        
        /// <summary>
        /// Attaching the same handler twice puts it in the invocation list twice, so it runs twice
        /// each time the event is raised. A single -= removes only the most recently added copy,
        /// and the other copy stays attached.
        /// </summary>
        public event GetEmployeeMultiClockCompletedEventHandler GetEmployeeMultiClockCompleted;
        
        /// <summary>
        /// Handlers run one after another in the order they were attached, on whichever thread
        /// raises the event. If one throws, the handlers after it are not called and the exception
        /// propagates to the raising code.
        /// </summary>
        public event GetHcLogEnquiryCompletedEventHandler GetHcLogEnquiryCompleted;
        
        /// <summary>
        /// While a handler is attached, this DataAccess instance holds a reference to the handler's
        /// target object. A long-lived proxy therefore keeps short-lived subscribers, such as
        /// closed forms, reachable until they detach with -=.
        /// </summary>
        public event GetOptionListCompletedEventHandler GetOptionListCompleted;
        
        public event GetRepeatRepairAgentCompletedEventHandler GetRepeatRepairAgentCompleted;
        
        /// <summary>
        /// SaveARMSBookingIDCompleted and CancelARMSBookingCompleted share no delegate. Code that
        /// tracks both outcomes needs a handler on each, and detaching from one leaves the other
        /// subscribed.
        /// </summary>
        public event SaveARMSBookingIDCompletedEventHandler SaveARMSBookingIDCompleted;
        
        public event CancelARMSBookingCompletedEventHandler CancelARMSBookingCompleted;
        
        /// <summary>
        /// Using -= with a handler that was never added, or removing from an event that has no
        /// subscribers, does nothing and does not throw. Repeated unsubscribe calls on this or any
        /// other event here therefore do no harm.
        /// </summary>
        public event CancelPostdatedSMSCompletedEventHandler CancelPostdatedSMSCompleted;
        
        /// <summary>
        /// GetBookingsToExportCompleted and GetBookingsForExportCompleted, declared further down,
        /// differ only in one word but are distinct events. A subscription written against the
        /// wrong name compiles but never receives the other event's notifications.
        /// </summary>
        public event GetBookingsToExportCompletedEventHandler GetBookingsToExportCompleted;
        
        /// <summary>
        /// GetISLogCompleted, GetISLinkedItemsCompleted and the other IS-prefixed events further
        /// down, such as SaveISHeaderCompleted and CreateISHeaderCompleted, each carry their own
        /// subscriber list.
        /// </summary>
        public event GetISLogCompletedEventHandler GetISLogCompleted;
        
        public event GetISLinkedItemsCompletedEventHandler GetISLinkedItemsCompleted;
        
        public event GetLabourInvoiceDetailsCompletedEventHandler GetLabourInvoiceDetailsCompleted;
        
        /// <summary>
        /// GetWMTabPermissionsCompleted is one of several permission-related events, alongside
        /// GetAgentPermissions, GetAgentPermissionsAdminTool and GetAdminToolPermissions. None of
        /// them forwards to another, so each must be subscribed to by name.
        /// </summary>
        public event GetWMTabPermissionsCompletedEventHandler GetWMTabPermissionsCompleted;
        
        public event CheckAltPartsCompletedEventHandler CheckAltPartsCompleted;
        
        public event GetAltPartsSettingsCompletedEventHandler GetAltPartsSettingsCompleted;
        
        /// <summary>
        /// The generated add and remove accessors update the backing field atomically, so attaching
        /// and detaching from several threads at once loses no handlers. That guarantee covers only
        /// the subscriber list, not the work done inside the handlers.
        /// </summary>
        public event GetLastClockSeqNoCompletedEventHandler GetLastClockSeqNoCompleted;
        
        public event GetBookingsDueOutTodayCompletedEventHandler GetBookingsDueOutTodayCompleted;
        
        /// <summary>
        /// Save, Update and DeleteMOTApps each raise their own event. A screen that refreshes after
        /// any of the three must attach a handler to all three members.
        /// </summary>
        public event SaveMOTAppsCompletedEventHandler SaveMOTAppsCompleted;
        
        public event UpdateMOTAppsCompletedEventHandler UpdateMOTAppsCompleted;
        
        public event DeleteMOTAppsCompletedEventHandler DeleteMOTAppsCompleted;
        
        /// <summary>
        /// GetInspectionsCompleted, GetInspectionsConcreteCompleted,
        /// GetInspectionsConcreteAltCompleted and GetInspectionsForTrayNotesCompleted are four
        /// separate events, each with its own delegate type. Their handlers cannot be swapped
        /// unless those delegate types happen to share a signature.
        /// </summary>
        public event GetInspectionsCompletedEventHandler GetInspectionsCompleted;
        
        public event GetInspectionsConcreteCompletedEventHandler GetInspectionsConcreteCompleted;
        
        public event GetInspectionsConcreteAltCompletedEventHandler GetInspectionsConcreteAltCompleted;
        
        public event GetInspectionsForTrayNotesCompletedEventHandler GetInspectionsForTrayNotesCompleted;
        
        /// <summary>
        /// SaveTyreOrderCompleted, SaveTyreOrderHeaderCompleted and SaveTyreOrderLineCompleted are
        /// raised independently. Each event's backing field is tracked separately, so no ordering
        /// between them follows from these declarations.
        /// </summary>
        public event SaveTyreOrderCompletedEventHandler SaveTyreOrderCompleted;
        
        public event SaveTyreOrderHeaderCompletedEventHandler SaveTyreOrderHeaderCompleted;
        
        public event SaveTyreOrderLineCompletedEventHandler SaveTyreOrderLineCompleted;
        
        public event GetTechTimeAnalysisCompletedEventHandler GetTechTimeAnalysisCompleted;
        
        /// <summary>
        /// Inside DataAccess, the name of a field-like event refers to its backing delegate, so
        /// code there may invoke it directly or assign null to drop every subscriber. Outside the
        /// class, the name may appear only on the left of += or -=.
        /// </summary>
        public event SaveLabourLineCompletedEventHandler SaveLabourLineCompleted;
        
        public event DeleteTeamMgrAppointmentsCompletedEventHandler DeleteTeamMgrAppointmentsCompleted;
        
        /// <summary>
        /// UpdateTBSAnswerCompleted and UpdateTBSWriteUpCompleted are paired by name with the
        /// GetTBSVisitData and GetTBSVisits events declared further down. Each of the four still
        /// has its own subscriber list.
        /// </summary>
        public event UpdateTBSAnswerCompletedEventHandler UpdateTBSAnswerCompleted;
        
        public event UpdateTBSWriteUpCompletedEventHandler UpdateTBSWriteUpCompleted;
        
        public event UpdateSubSectionDMSRefsCompletedEventHandler UpdateSubSectionDMSRefsCompleted;
        
        public event UpdateInspectionExternalStatusCompletedEventHandler UpdateInspectionExternalStatusCompleted;
        
        public event UpdateInspectionItemCompletedEventHandler UpdateInspectionItemCompleted;
        
        public event UpdateMediaCompletedEventHandler UpdateMediaCompleted;
        
        /// <summary>
        /// UnlockBookingCompleted is unrelated to LockWebBookingCompleted,
        /// LockSuspendedBookingCompleted and the SMS and contact lock events. A lock event and an
        /// unlock event never share a handler list.
        /// </summary>
        public event UnlockBookingCompletedEventHandler UnlockBookingCompleted;
        
        public event SaveEmployeeOvertimeCompletedEventHandler SaveEmployeeOvertimeCompleted;
        
        public event SaveTeamDetailsCompletedEventHandler SaveTeamDetailsCompleted;
        
        public event DeleteTeamDetailsCompletedEventHandler DeleteTeamDetailsCompleted;
        
        public event DeleteEmployeeHoursExceptionsCompletedEventHandler DeleteEmployeeHoursExceptionsCompleted;
        
        /// <summary>
        /// When raising SetDeclinedWorkReviewedCompleted or any other event here, copy the backing
        /// field into a local and test that local for null before invoking it. Otherwise another
        /// thread can remove the last handler between the check and the call, and the call then
        /// throws NullReferenceException.
        /// </summary>
        public event SetDeclinedWorkReviewedCompletedEventHandler SetDeclinedWorkReviewedCompleted;
        
        public event GetDealerDiaryMappingCompletedEventHandler GetDealerDiaryMappingCompleted;
        
        /// <summary>
        /// The DiagQ events are CheckDiagQComplete and GetDiagQURL here, and UpdateDiagQBookId,
        /// UpdateDiagQ, CreateDiagQ, GetDiagQCheckList and GetBookingsCheckListDiagQ further down.
        /// Each is its own member with its own handler list.
        /// </summary>
        public event CheckDiagQCompleteCompletedEventHandler CheckDiagQCompleteCompleted;
        
        public event GetDiagQURLCompletedEventHandler GetDiagQURLCompleted;
        
        public event SaveEmployeeReportParametersCompletedEventHandler SaveEmployeeReportParametersCompleted;
        
        public event SaveDealerReportParametersCompletedEventHandler SaveDealerReportParametersCompleted;
        
        public event SaveBookingsCheckListItemCompletedEventHandler SaveBookingsCheckListItemCompleted;
        
        public event GetNoteDetailsCompletedEventHandler GetNoteDetailsCompleted;
        
        /// <summary>
        /// The V8-suffixed events are GetHcLogFromRegNoV8 and SaveContactV8 here, and
        /// GetV8ExpiredContactCodes and SaveV8ContactCodes further down. They are distinct from the
        /// similarly named events without V8, such as SaveContactCompleted.
        /// </summary>
        public event GetHcLogFromRegNoV8CompletedEventHandler GetHcLogFromRegNoV8Completed;
        
        public event SaveContactV8CompletedEventHandler SaveContactV8Completed;
        
        /// <summary>
        /// AddSMSLogEntryCompleted and AddEMailLogEntryCompleted, declared further down, follow
        /// parallel naming but have separate delegates. A handler meant for both must be attached
        /// to each.
        /// </summary>
        public event AddSMSLogEntryCompletedEventHandler AddSMSLogEntryCompleted;
        
        public event GetLogfileFieldCompletedEventHandler GetLogfileFieldCompleted;
        
        public event GetScheduledTaskDataCompletedEventHandler GetScheduledTaskDataCompleted;
        
        public event GetKDMSConfigCompletedEventHandler GetKDMSConfigCompleted;
        
        /// <summary>
        /// SaveClientmachineInfoCompleted keeps its mixed casing exactly as declared. Event names
        /// are case-sensitive, so a subscriber that writes SaveClientMachineInfoCompleted does not
        /// compile.
        /// </summary>
        public event SaveClientmachineInfoCompletedEventHandler SaveClientmachineInfoCompleted;
        
        /// <summary>
        /// The Extra events come in Get and Save pairs for vehicle, contacts and customer, plus
        /// SaveVehicleExtraFullCompleted. The Save and SaveFull events for vehicles are separate,
        /// so a handler on one misses the other.
        /// </summary>
        public event GetVehicleExtraCompletedEventHandler GetVehicleExtraCompleted;
        
        public event GetContactsExtraCompletedEventHandler GetContactsExtraCompleted;
        
        public event GetCustomerExtraCompletedEventHandler GetCustomerExtraCompleted;
        
        /// <summary>
        /// The personal reminder events are GetAll, Get and Delete here, and Update and Insert
        /// further down, making five independent members. Subscribing to none of them is valid, and
        /// the backing fields then stay null.
        /// </summary>
        public event GetAllPersonalRemindersCompletedEventHandler GetAllPersonalRemindersCompleted;
        
        public event GetPersonalReminderCompletedEventHandler GetPersonalReminderCompleted;
        
        public event DeletePersonalReminderCompletedEventHandler DeletePersonalReminderCompleted;
        
        public event GetVehicleRecallsCompletedEventHandler GetVehicleRecallsCompleted;
        
        /// <summary>
        /// GetBookingsForExportCompleted is the counterpart to GetBookingsToExportCompleted near
        /// the top of the list. The two names must not be confused when subscribing, because the
        /// compiler accepts either one.
        /// </summary>
        public event GetBookingsForExportCompletedEventHandler GetBookingsForExportCompleted;
        
        public event SaveContactCompletedEventHandler SaveContactCompleted;
        
        public event SaveContactsExtraCompletedEventHandler SaveContactsExtraCompleted;
        
        public event SaveCustomerExtraCompletedEventHandler SaveCustomerExtraCompleted;
        
        public event SaveVehicleExtraCompletedEventHandler SaveVehicleExtraCompleted;
        
        public event SaveVehicleExtraFullCompletedEventHandler SaveVehicleExtraFullCompleted;
        
        /// <summary>
        /// GetAgentsByOpnumCompleted and GetAgentsCompleted, together with
        /// GetAgentsAdminToolCompleted further down, are three separate agent-list events. Code
        /// that needs every agent-list notification must subscribe to all three.
        /// </summary>
        public event GetAgentsByOpnumCompletedEventHandler GetAgentsByOpnumCompleted;
        
        public event GetAgentsCompletedEventHandler GetAgentsCompleted;
        
        /// <summary>
        /// The clocking events run from IsDaysFirstClocking through UpdateClockingLogNotes, with
        /// attendance totals after them. Each keeps its own list, and nothing here orders one raise
        /// relative to another.
        /// </summary>
        public event IsDaysFirstClockingCompletedEventHandler IsDaysFirstClockingCompleted;
        
        public event GetLastJobTimeCompletedEventHandler GetLastJobTimeCompleted;
        
        public event GetClockingLogCompletedEventHandler GetClockingLogCompleted;
        
        public event GetClockingLogByEmployeeAndDateCompletedEventHandler GetClockingLogByEmployeeAndDateCompleted;
        
        public event UpdateClockingLogNotesCompletedEventHandler UpdateClockingLogNotesCompleted;
        
        /// <summary>
        /// GetAttendanceTotalCompleted, GetNonProductiveTotalCompleted and
        /// GetAttendanceByEmployeeAndDateCompleted are separate. A handler written for one delegate
        /// type cannot be attached to another unless the two signatures match.
        /// </summary>
        public event GetAttendanceTotalCompletedEventHandler GetAttendanceTotalCompleted;
        
        public event GetNonProductiveTotalCompletedEventHandler GetNonProductiveTotalCompleted;
        
        public event GetAttendanceByEmployeeAndDateCompletedEventHandler GetAttendanceByEmployeeAndDateCompleted;
        
        public event GetEmailLogCompletedEventHandler GetEmailLogCompleted;
        
        public event GetAdminUtilsCacheCompletedEventHandler GetAdminUtilsCacheCompleted;
        
        public event GetReportingToolCacheCompletedEventHandler GetReportingToolCacheCompleted;
        
        public event GetAgentPermissionsCompletedEventHandler GetAgentPermissionsCompleted;
        
        public event GetStoredProcedureParametersCompletedEventHandler GetStoredProcedureParametersCompleted;
        
        /// <summary>
        /// SaveAgentCompleted and SaveAgentPermissionsCompleted are raised independently. A caller
        /// waiting for both results has to track both completions itself, because these
        /// declarations impose no order between them.
        /// </summary>
        public event SaveAgentCompletedEventHandler SaveAgentCompleted;
        
        public event SaveAgentPermissionsCompletedEventHandler SaveAgentPermissionsCompleted;
        
        public event SaveDealersStaffCompletedEventHandler SaveDealersStaffCompleted;
        
        public event SaveDiaryTeamMgrCompletedEventHandler SaveDiaryTeamMgrCompleted;
        
        public event GetEmailLogByRegnoCompletedEventHandler GetEmailLogByRegnoCompleted;
        
        public event GetEmailLogByAgentCompletedEventHandler GetEmailLogByAgentCompleted;
        
        public event GetSMSLogCompletedEventHandler GetSMSLogCompleted;
        
        public event GetLogfileCompletedEventHandler GetLogfileCompleted;
        
        public event GetLogfileWithTranCodesCompletedEventHandler GetLogfileWithTranCodesCompleted;
        
        public event GetContactSmsEmailLogsCompletedEventHandler GetContactSmsEmailLogsCompleted;
        
        /// <summary>
        /// LockSMSResponseCompleted pairs with UnLockSMSResponseCompleted further down, whose
        /// capital L in UnLock differs from UnlockBookingCompleted and UnlockContactCompleted.
        /// Subscribers must copy each name's casing exactly.
        /// </summary>
        public event LockSMSResponseCompletedEventHandler LockSMSResponseCompleted;
        
        public event CheckLoginAllowedCompletedEventHandler CheckLoginAllowedCompleted;
        
        public event GetSuspendedBookingDetailsCompletedEventHandler GetSuspendedBookingDetailsCompleted;
        
        public event GetCSIsByCustomerCompletedEventHandler GetCSIsByCustomerCompleted;
        
        public event GetDiagDataCompletedEventHandler GetDiagDataCompleted;
        
        public event GetVHCDetailsCompletedEventHandler GetVHCDetailsCompleted;
        
        public event GetVHCDetailsAltCompletedEventHandler GetVHCDetailsAltCompleted;
        
        /// <summary>
        /// UnLockSMSResponseCompleted keeps its capital L as declared. Writing
        /// UnlockSMSResponseCompleted fails to compile rather than binding to this event.
        /// </summary>
        public event UnLockSMSResponseCompletedEventHandler UnLockSMSResponseCompleted;
        
        public event UpdateAttendanceCompletedEventHandler UpdateAttendanceCompleted;
        
        public event UpdateAttendanceAndOvertimeCompletedEventHandler UpdateAttendanceAndOvertimeCompleted;
        
        /// <summary>
        /// WriteClockingCompleted and the ClockEmployeeOff, On, In and Out events, together with
        /// ClockTechOnCompleted, are six separate members. A handler for any clocking change must
        /// attach to each one it cares about.
        /// </summary>
        public event WriteClockingCompletedEventHandler WriteClockingCompleted;
        
        public event ClockEmployeeOffCompletedEventHandler ClockEmployeeOffCompleted;
        
        public event ClockEmployeeOnCompletedEventHandler ClockEmployeeOnCompleted;
        
        public event ClockEmployeeInCompletedEventHandler ClockEmployeeInCompleted;
        
        public event ClockEmployeeOutCompletedEventHandler ClockEmployeeOutCompleted;
        
        public event ClockTechOnCompletedEventHandler ClockTechOnCompleted;
        
        /// <summary>
        /// GetTechCompleted and GetClockingsCompleted are separate from the clocking-log and
        /// ClockEmployee events above. Detaching from one leaves every other subscription
        /// unchanged.
        /// </summary>
        public event GetTechCompletedEventHandler GetTechCompleted;
        
        public event GetClockingsCompletedEventHandler GetClockingsCompleted;
        
        public event CreateContactHistoryCompletedEventHandler CreateContactHistoryCompleted;
        
        public event SaveISHeaderCompletedEventHandler SaveISHeaderCompleted;
        
        /// <summary>
        /// GetDealersCompleted, GetDealerCompleted and GetDealersAdminToolCompleted differ only by
        /// plural or suffix. Because each is its own member, a misspelled subscription binds to the
        /// wrong event without any compile error.
        /// </summary>
        public event GetDealersCompletedEventHandler GetDealersCompleted;
        
        public event GetDealerCompletedEventHandler GetDealerCompleted;
        
        public event GetDealersAdminToolCompletedEventHandler GetDealersAdminToolCompleted;
        
        public event GetUsersCompletedEventHandler GetUsersCompleted;
        
        public event GetTeamsCompletedEventHandler GetTeamsCompleted;
        
        public event GetAdvisorNumberCompletedEventHandler GetAdvisorNumberCompleted;
        
        public event WriteLogFileCompletedEventHandler WriteLogFileCompleted;
        
        public event GetJobLineTimesCompletedEventHandler GetJobLineTimesCompleted;
        
        public event GetBookingStatusesCompletedEventHandler GetBookingStatusesCompleted;
        
        /// <summary>
        /// GetBookingsCompleted and GetBookingsConcreteCompleted, like GetLabourCompleted and
        /// GetLabourConcreteCompleted below them, are Concrete and plain pairs with independent
        /// delegate types and subscriber lists.
        /// </summary>
        public event GetBookingsCompletedEventHandler GetBookingsCompleted;
        
        public event GetBookingsConcreteCompletedEventHandler GetBookingsConcreteCompleted;
        
        public event GetLabourCompletedEventHandler GetLabourCompleted;
        
        public event GetLabourConcreteCompletedEventHandler GetLabourConcreteCompleted;
        
        public event GetLastImportDateCompletedEventHandler GetLastImportDateCompleted;
        
        public event SaveRepeatRepairCompletedEventHandler SaveRepeatRepairCompleted;
        
        /// <summary>
        /// Detaching needs an equal delegate: the same target object and the same method. A new
        /// lambda with identical code is a different delegate, so -= with it leaves the original
        /// handler attached.
        /// </summary>
        public event GetCourtesyCarInsuranceDetailsCompletedEventHandler GetCourtesyCarInsuranceDetailsCompleted;
        
        public event SuspendJobCompletedEventHandler SuspendJobCompleted;
        
        public event SaveBookingStatusCompletedEventHandler SaveBookingStatusCompleted;
        
        public event GetKCCWipReportDataCompletedEventHandler GetKCCWipReportDataCompleted;
        
        public event DeleteLabourCompletedEventHandler DeleteLabourCompleted;
        
        /// <summary>
        /// GetActionNoteHistoryCompleted and GetActionNoteHistoryConcreteCompleted follow the same
        /// Concrete pairing as the bookings and labour events. Each notification arrives only on
        /// its own member.
        /// </summary>
        public event GetActionNoteHistoryCompletedEventHandler GetActionNoteHistoryCompleted;
        
        public event GetActionNoteHistoryConcreteCompletedEventHandler GetActionNoteHistoryConcreteCompleted;
        
        public event GetLastVHCSummaryCompletedEventHandler GetLastVHCSummaryCompleted;
        
        public event GetContactWorkDueCompletedEventHandler GetContactWorkDueCompleted;
        
        /// <summary>
        /// The CTI events are GetCTISettings, GetCTIProviders, GetCTISetting and SaveCTISetting.
        /// GetCTISettingCompleted and GetCTISettingsCompleted differ by one letter and are distinct
        /// events.
        /// </summary>
        public event GetCTISettingsCompletedEventHandler GetCTISettingsCompleted;
        
        public event GetCTIProvidersCompletedEventHandler GetCTIProvidersCompleted;
        
        public event GetCTISettingCompletedEventHandler GetCTISettingCompleted;
        
        public event SaveCTISettingCompletedEventHandler SaveCTISettingCompleted;
        
        public event GetNoHCTimeCodesCompletedEventHandler GetNoHCTimeCodesCompleted;
        
        public event GetNextVHCFollDateCompletedEventHandler GetNextVHCFollDateCompleted;
        
        /// <summary>
        /// The reporting events from GetWIPReportData through GetTBSVisits each have their own
        /// handler list. GetWIPReportDataCompleted and GetWipReportInvoicedCompleted use different
        /// casing of Wip, and each name must be spelled exactly as declared.
        /// </summary>
        public event GetWIPReportDataCompletedEventHandler GetWIPReportDataCompleted;
        
        public event GetOnSiteElapsedCompletedEventHandler GetOnSiteElapsedCompleted;
        
        public event GetEffByAllowedCompletedEventHandler GetEffByAllowedCompleted;
        
        public event GetSoldHoursByFranCodeCompletedEventHandler GetSoldHoursByFranCodeCompleted;
        
        public event GetEffByInvoicedHoursCompletedEventHandler GetEffByInvoicedHoursCompleted;
        
        public event GetTBSVisitDataCompletedEventHandler GetTBSVisitDataCompleted;
        
        public event InsertEDocumentCompletedEventHandler InsertEDocumentCompleted;
        
        public event GetWipReportInvoicedCompletedEventHandler GetWipReportInvoicedCompleted;
        
        public event GetReportingDataCompletedEventHandler GetReportingDataCompleted;
        
        public event MultiTechReportCompletedEventHandler MultiTechReportCompleted;
        
        public event GetISEmpPartsLabourAnalysisCompletedEventHandler GetISEmpPartsLabourAnalysisCompleted;
        
        public event GetISTechnicianAnalysisCompletedEventHandler GetISTechnicianAnalysisCompleted;
        
        public event GetISSectionAnalysisCompletedEventHandler GetISSectionAnalysisCompleted;
        
        public event GetTechNonProductiveCompletedEventHandler GetTechNonProductiveCompleted;
        
        public event GetAttendedHoursCompletedEventHandler GetAttendedHoursCompleted;
        
        public event GetAttendedHoursByShiftCompletedEventHandler GetAttendedHoursByShiftCompleted;
        
        /// <summary>
        /// GetEffByInvoicedCompleted, GetEffByInvoicedHoursCompleted and
        /// GetEffByInvoicedBookingCompleted, along with GetEffByAllowedCompleted, are four separate
        /// efficiency events. Subscribing to one does not cover the others.
        /// </summary>
        public event GetEffByInvoicedCompletedEventHandler GetEffByInvoicedCompleted;
        
        public event GetInvoicedHoursByAdvisorCompletedEventHandler GetInvoicedHoursByAdvisorCompleted;
        
        public event GetInvoicedHoursByAdvisorJobNoCompletedEventHandler GetInvoicedHoursByAdvisorJobNoCompleted;
        
        public event GetEffByInvoicedBookingCompletedEventHandler GetEffByInvoicedBookingCompleted;
        
        public event GetEmployeeClockHistoryCompletedEventHandler GetEmployeeClockHistoryCompleted;
        
        public event GetPreviousHoursSoldCompletedEventHandler GetPreviousHoursSoldCompleted;
        
        public event GetTyreInfoCompletedEventHandler GetTyreInfoCompleted;
        
        public event GetDeferredMakeBookingDetailCompletedEventHandler GetDeferredMakeBookingDetailCompleted;
        
        public event GetTBSVisitsCompletedEventHandler GetTBSVisitsCompleted;
        
        /// <summary>
        /// The loan agreement events, Update, InsertExtended, Extend, UpdateBookingNo,
        /// CancelBooking and Delete, are spread through the list. Each one still needs its own
        /// subscription.
        /// </summary>
        public event UpdateLoanAgreementCompletedEventHandler UpdateLoanAgreementCompleted;
        
        public event InsertLoanAgreementExtendedCompletedEventHandler InsertLoanAgreementExtendedCompleted;
        
        public event UpdateCCDepartmentAccessCompletedEventHandler UpdateCCDepartmentAccessCompleted;
        
        public event GetCCDepartmentAgentsCompletedEventHandler GetCCDepartmentAgentsCompleted;
        
        /// <summary>
        /// InsertCCarCheckCompleted, SaveCCarCompleted and, further down, DeleteCCarCompleted and
        /// GetCCarTypesCompleted share the CCar prefix but no subscriber list.
        /// </summary>
        public event InsertCCarCheckCompletedEventHandler InsertCCarCheckCompleted;
        
        public event SaveCCarCompletedEventHandler SaveCCarCompleted;
        
        public event ExtendLoanAgreementCompletedEventHandler ExtendLoanAgreementCompleted;
        
        public event UpdateLoanVehicleCompletedEventHandler UpdateLoanVehicleCompleted;
        
        public event GetCourtesyVehicleManagementDataCompletedEventHandler GetCourtesyVehicleManagementDataCompleted;
        
        /// <summary>
        /// GetMyReportsCompleted, SaveMyReportCompleted and DeleteMyReportCompleted are raised
        /// separately. A list view kept current through these events needs a handler on all three.
        /// </summary>
        public event GetMyReportsCompletedEventHandler GetMyReportsCompleted;
        
        public event SaveMyReportCompletedEventHandler SaveMyReportCompleted;
        
        public event DeleteMyReportCompletedEventHandler DeleteMyReportCompleted;
        
        public event GetEmailSMSScriptEditorDataCompletedEventHandler GetEmailSMSScriptEditorDataCompleted;
        
        /// <summary>
        /// The SMS and Email script events come in parallel save and delete-override pairs. The SMS
        /// and Email versions use different delegate types, so one handler cannot serve both unless
        /// those signatures match.
        /// </summary>
        public event SaveSMSScriptCompletedEventHandler SaveSMSScriptCompleted;
        
        public event DeleteSMSDealerOverrideCompletedEventHandler DeleteSMSDealerOverrideCompleted;
        
        public event SaveEmailScriptCompletedEventHandler SaveEmailScriptCompleted;
        
        public event DeleteEmailDealerOverrideCompletedEventHandler DeleteEmailDealerOverrideCompleted;
        
        /// <summary>
        /// LockWebBookingCompleted, GetWebBookingDetailsCompleted and CompleteWebBookingCompleted
        /// are independent events. These declarations impose no order between them, so each handler
        /// must work whichever arrives first.
        /// </summary>
        public event LockWebBookingCompletedEventHandler LockWebBookingCompleted;
        
        public event GetWebBookingDetailsCompletedEventHandler GetWebBookingDetailsCompleted;
        
        public event CompleteWebBookingCompletedEventHandler CompleteWebBookingCompleted;
        
        public event CloseSMSContactCompletedEventHandler CloseSMSContactCompleted;
        
        public event GetSMSTranscriptCompletedEventHandler GetSMSTranscriptCompleted;
        
        public event GetUpsellMapCompletedEventHandler GetUpsellMapCompleted;
        
        public event GetFGAImagesCompletedEventHandler GetFGAImagesCompleted;
        
        public event GetOutstandingWorkCompletedEventHandler GetOutstandingWorkCompleted;
        
        public event GetRegularRepairCodePeriodsQBCompletedEventHandler GetRegularRepairCodePeriodsQBCompleted;
        
        public event GetCCarTypesCompletedEventHandler GetCCarTypesCompleted;
        
        public event GetModelPricesCompletedEventHandler GetModelPricesCompleted;
        
        public event GetDistinctPriceModelsCompletedEventHandler GetDistinctPriceModelsCompleted;
        
        public event GetScriptsCompletedEventHandler GetScriptsCompleted;
        
        public event GetTableNamesCompletedEventHandler GetTableNamesCompleted;
        
        public event GetServiceCodesCompletedEventHandler GetServiceCodesCompleted;
        
        public event GetColumnInfoCompletedEventHandler GetColumnInfoCompleted;
        
        /// <summary>
        /// GetDataForEditingCompleted, DeletePricesCompleted and InsertPriceCompleted, and
        /// AdjustPricesCompleted further down, are separate. Nothing here links one price
        /// operation's event to another.
        /// </summary>
        public event GetDataForEditingCompletedEventHandler GetDataForEditingCompleted;
        
        public event DeletePricesCompletedEventHandler DeletePricesCompleted;
        
        public event InsertPriceCompletedEventHandler InsertPriceCompleted;
        
        /// <summary>
        /// GetAddonPrices, GetMenuPrices, GetMenuPriceGroups and GetMenuPriceSubGroups are four
        /// distinct events, alongside GetModelPrices and GetPrices elsewhere in the list.
        /// </summary>
        public event GetAddonPricesCompletedEventHandler GetAddonPricesCompleted;
        
        public event GetMenuPricesCompletedEventHandler GetMenuPricesCompleted;
        
        public event GetMenuPriceGroupsCompletedEventHandler GetMenuPriceGroupsCompleted;
        
        public event GetMenuPriceSubGroupsCompletedEventHandler GetMenuPriceSubGroupsCompleted;
        
        public event GetCDHistoryCompletedEventHandler GetCDHistoryCompleted;
        
        public event SaveCDHistoryCompletedEventHandler SaveCDHistoryCompleted;
        
        public event GetSourceOfBusinessCompletedEventHandler GetSourceOfBusinessCompleted;
        
        public event GetCourtesyVehicleRegNoByAgreementIdCompletedEventHandler GetCourtesyVehicleRegNoByAgreementIdCompleted;
        
        public event UpdateLoanAgreementBookingNoCompletedEventHandler UpdateLoanAgreementBookingNoCompleted;
        
        public event GetCCarsAvailableByDateRangeCompletedEventHandler GetCCarsAvailableByDateRangeCompleted;
        
        public event GetSlotsCompletedEventHandler GetSlotsCompleted;
        
        public event LogRecordChangesCompletedEventHandler LogRecordChangesCompleted;
        
        public event GetLoanAgreementIdByCustomerRegCompletedEventHandler GetLoanAgreementIdByCustomerRegCompleted;
        
        public event GetDiagTypesCompletedEventHandler GetDiagTypesCompleted;
        
        public event GetTitlesCompletedEventHandler GetTitlesCompleted;
        
        public event GetFranchisesCompletedEventHandler GetFranchisesCompleted;
        
        public event GetModelsCompletedEventHandler GetModelsCompleted;
        
        public event GetVariantsCompletedEventHandler GetVariantsCompleted;
        
        public event GetContactHistoryCompletedEventHandler GetContactHistoryCompleted;
        
        public event GetContactCompletedEventHandler GetContactCompleted;
        
        public event GetOutboundScriptCompletedEventHandler GetOutboundScriptCompleted;
        
        public event GetNextContactDaySplitCompletedEventHandler GetNextContactDaySplitCompleted;
        
        public event GetDealerContactsCompletedEventHandler GetDealerContactsCompleted;
        
        /// <summary>
        /// SyncBookingCompleted, UpdateLabourAuditDataCompleted, SaveAuditDataCompleted and
        /// ArchiveBookingCompleted each keep their own subscriber list.
        /// ClearBookingLabourAuditCompleted further down is also separate.
        /// </summary>
        public event SyncBookingCompletedEventHandler SyncBookingCompleted;
        
        public event UpdateLabourAuditDataCompletedEventHandler UpdateLabourAuditDataCompleted;
        
        public event SaveAuditDataCompletedEventHandler SaveAuditDataCompleted;
        
        public event ArchiveBookingCompletedEventHandler ArchiveBookingCompleted;
        
        public event GetLastAgentOnSiteCompletedEventHandler GetLastAgentOnSiteCompleted;
        
        public event GetAppointmentsCompletedEventHandler GetAppointmentsCompleted;
        
        public event GetDiagSettingsCompletedEventHandler GetDiagSettingsCompleted;
        
        public event GetCallMediaOutcomesCompletedEventHandler GetCallMediaOutcomesCompleted;
        
        public event GetDiagCodesCompletedEventHandler GetDiagCodesCompleted;
        
        public event GetLetterContactsCompletedEventHandler GetLetterContactsCompleted;
        
        public event GetWorkshopListCompletedEventHandler GetWorkshopListCompleted;
        
        public event SaveRepairCodeCompletedEventHandler SaveRepairCodeCompleted;
        
        public event UpdateAgentHcOutcomeTypeFilterCompletedEventHandler UpdateAgentHcOutcomeTypeFilterCompleted;
        
        public event SaveWWWBookingNotesCompletedEventHandler SaveWWWBookingNotesCompleted;
        
        public event UpdateDiagQBookIdCompletedEventHandler UpdateDiagQBookIdCompleted;
        
        public event UpdateDiagQCompletedEventHandler UpdateDiagQCompleted;
        
        public event UpdateDiagLinesCompletedEventHandler UpdateDiagLinesCompleted;
        
        public event ClearBookingLabourAuditCompletedEventHandler ClearBookingLabourAuditCompleted;
        
        /// <summary>
        /// This name starts with a lower-case l, unlike UnlockContactCompleted next to it. C# names
        /// are case-sensitive, so subscribers must write lockContactCompleted exactly, and renaming
        /// it breaks every += and -= that names it.
        /// </summary>
        public event lockContactCompletedEventHandler lockContactCompleted;
        
        public event UnlockContactCompletedEventHandler UnlockContactCompleted;
        
        public event CreateDiagQCompletedEventHandler CreateDiagQCompleted;
        
        /// <summary>
        /// GetPreAllocTechData, UpdatePreAllocTech, GetPreAllocTechLayout and
        /// UpdatePreAllocTechLayout form Get and Update pairs with no shared delegate.
        /// </summary>
        public event GetPreAllocTechDataCompletedEventHandler GetPreAllocTechDataCompleted;
        
        public event UpdatePreAllocTechCompletedEventHandler UpdatePreAllocTechCompleted;
        
        public event GetPreAllocTechLayoutCompletedEventHandler GetPreAllocTechLayoutCompleted;
        
        public event UpdatePreAllocTechLayoutCompletedEventHandler UpdatePreAllocTechLayoutCompleted;
        
        /// <summary>
        /// GetDiaryHoursViewDealerDetailsCompleted and
        /// GetDiaryHoursViewDealerDetailsRefreshCompleted are distinct events. A handler on the
        /// first is not called when the Refresh event is raised.
        /// </summary>
        public event GetDiaryHoursDealerOverviewCompletedEventHandler GetDiaryHoursDealerOverviewCompleted;
        
        public event GetDiaryHoursViewDealerDetailsCompletedEventHandler GetDiaryHoursViewDealerDetailsCompleted;
        
        public event GetDiaryHoursViewDealerDetailsRefreshCompletedEventHandler GetDiaryHoursViewDealerDetailsRefreshCompleted;
        
        public event GetDiaryHoursViewEmployeesCompletedEventHandler GetDiaryHoursViewEmployeesCompleted;
        
        public event GetLoanAgreementDataCompletedEventHandler GetLoanAgreementDataCompleted;
        
        public event GetBookingCompletedAgreementsCompletedEventHandler GetBookingCompletedAgreementsCompleted;
        
        public event GetDeclinedWorkCompletedEventHandler GetDeclinedWorkCompleted;
        
        public event CreateHCLogEntryCompletedEventHandler CreateHCLogEntryCompleted;
        
        public event CreatePrebookCompletedEventHandler CreatePrebookCompleted;
        
        public event CreateOffSiteLogEntryCompletedEventHandler CreateOffSiteLogEntryCompleted;
        
        /// <summary>
        /// The diary events, GetDiary, GetDiaryPubHols, the GetDiaryLog pair and GetDiaryDrillDown,
        /// are independent. So are the multi-day diary events further down.
        /// </summary>
        public event GetDiaryCompletedEventHandler GetDiaryCompleted;
        
        public event GetDiaryPubHolsCompletedEventHandler GetDiaryPubHolsCompleted;
        
        public event GetDiagQCheckListCompletedEventHandler GetDiagQCheckListCompleted;
        
        public event GetDiaryLogByDateInCompletedEventHandler GetDiaryLogByDateInCompleted;
        
        public event GetDiaryLogByRegnoCompletedEventHandler GetDiaryLogByRegnoCompleted;
        
        public event GetDiaryDrillDownCompletedEventHandler GetDiaryDrillDownCompleted;
        
        public event GetTotalHoursRemainingCompletedEventHandler GetTotalHoursRemainingCompleted;
        
        public event GetHoursForDayCompletedEventHandler GetHoursForDayCompleted;
        
        public event GetHourTemplateCompletedEventHandler GetHourTemplateCompleted;
        
        /// <summary>
        /// GetMagicCompleted and GetAdminToolMagicNumbersCompleted are separate members with their
        /// own delegate types.
        /// </summary>
        public event GetMagicCompletedEventHandler GetMagicCompleted;
        
        /// <summary>
        /// The Is-prefixed events, IsTeamMode, IsBookingMissingInvoiceDetails, IsDiarySetup and
        /// IsEmployeeStatusChanged, each raise on their own list.
        /// </summary>
        public event IsTeamModeCompletedEventHandler IsTeamModeCompleted;
        
        public event IsBookingMissingInvoiceDetailsCompletedEventHandler IsBookingMissingInvoiceDetailsCompleted;
        
        public event IsDiarySetupCompletedEventHandler IsDiarySetupCompleted;
        
        public event GetISHeaderLockAgentNameCompletedEventHandler GetISHeaderLockAgentNameCompleted;
        
        public event CloseContactCompletedEventHandler CloseContactCompleted;
        
        public event InsertARMSLogCompletedEventHandler InsertARMSLogCompleted;
        
        public event UpdateResourceCompletedEventHandler UpdateResourceCompleted;
        
        public event IsEmployeeStatusChangedCompletedEventHandler IsEmployeeStatusChangedCompleted;
        
        public event GetBookingsCheckListCompletedEventHandler GetBookingsCheckListCompleted;
        
        public event GetBookingsCheckListDiagQCompletedEventHandler GetBookingsCheckListDiagQCompleted;
        
        public event GetBookingCheckListCompletedEventHandler GetBookingCheckListCompleted;
        
        public event AddEMailLogEntryCompletedEventHandler AddEMailLogEntryCompleted;
        
        /// <summary>
        /// The send events are SendEmail, SendEmailQRCode, SendHTMLEmailHostedImages and its QRCode
        /// form, SendEmailTemplate, SendEmailAttachment, and SendEmailServerAttachment and its
        /// QRCode form, making eight members. A listener for every outgoing email must attach to
        /// all eight.
        /// </summary>
        public event SendEmailCompletedEventHandler SendEmailCompleted;
        
        public event SendEmailQRCodeCompletedEventHandler SendEmailQRCodeCompleted;
        
        public event SendHTMLEmailHostedImagesCompletedEventHandler SendHTMLEmailHostedImagesCompleted;
        
        public event SendHTMLEmailHostedImagesQRCodeCompletedEventHandler SendHTMLEmailHostedImagesQRCodeCompleted;
        
        public event SendEmailTemplateCompletedEventHandler SendEmailTemplateCompleted;
        
        public event SendEmailAttachmentCompletedEventHandler SendEmailAttachmentCompleted;
        
        public event SendEmailServerAttachmentCompletedEventHandler SendEmailServerAttachmentCompleted;
        
        public event SendEmailServerAttachmentQRCodeCompletedEventHandler SendEmailServerAttachmentQRCodeCompleted;
        
        public event UpdateEmailLogNotificationsCompletedEventHandler UpdateEmailLogNotificationsCompleted;
        
        public event SaveClockingPaymentCompletedEventHandler SaveClockingPaymentCompleted;
        
        /// <summary>
        /// TestCompletedEventHandler is declared like every other event. The class compiles only if
        /// that delegate type exists.
        /// </summary>
        public event TestCompletedEventHandler TestCompleted;
        
        public event SaveInspectionCompletedEventHandler SaveInspectionCompleted;
        
        public event SaveInspectionConcreteCompletedEventHandler SaveInspectionConcreteCompleted;
        
        /// <summary>
        /// The login and password events, AuthLogin, CheckValidAgentEmail, GetAgentEmail,
        /// UpdateAgentEmail, SetTempPassword, SetPassword and GetPasswordRules, are separate. No
        /// subscription here is implied by another.
        /// </summary>
        public event AuthLoginCompletedEventHandler AuthLoginCompleted;
        
        public event CheckValidAgentEmailCompletedEventHandler CheckValidAgentEmailCompleted;
        
        public event GetAgentEmailCompletedEventHandler GetAgentEmailCompleted;
        
        public event UpdateAgentEmailCompletedEventHandler UpdateAgentEmailCompleted;
        
        public event SetTempPasswordCompletedEventHandler SetTempPasswordCompleted;
        
        public event SetPasswordCompletedEventHandler SetPasswordCompleted;
        
        public event UpdateExtractServiceContactCompletedEventHandler UpdateExtractServiceContactCompleted;
        
        public event GetPasswordRulesCompletedEventHandler GetPasswordRulesCompleted;
        
        public event GetAgentNumbersCompletedEventHandler GetAgentNumbersCompleted;
        
        public event WriteAccessLogEntryCompletedEventHandler WriteAccessLogEntryCompleted;
        
        public event CreateISHeaderCompletedEventHandler CreateISHeaderCompleted;
        
        public event ClockOffAllTechsCompletedEventHandler ClockOffAllTechsCompleted;
        
        public event InsertSiteSecurityUpdateCheckCompletedEventHandler InsertSiteSecurityUpdateCheckCompleted;
        
        public event InsertFailedDeliveryLogEntryCompletedEventHandler InsertFailedDeliveryLogEntryCompleted;
        
        /// <summary>
        /// Import events are spread through the list: ImportVehicleCustomerViaStaging here, the
        /// ImportHoursSold family and ImportContacts through ImportAccounts further down, and
        /// ImportParts, ImportCompanies and ImportServiceHistory near the end.
        /// </summary>
        public event ImportVehicleCustomerViaStagingCompletedEventHandler ImportVehicleCustomerViaStagingCompleted;
        
        public event GetUidsCompletedEventHandler GetUidsCompleted;
        
        public event AddSMSResponseCompletedEventHandler AddSMSResponseCompleted;
        
        public event GetExtractServiceCacheCompletedEventHandler GetExtractServiceCacheCompleted;
        
        public event GetMappedDMSAdvisorCompletedEventHandler GetMappedDMSAdvisorCompleted;
        
        public event GetDataForwarderSiteInfoCompletedEventHandler GetDataForwarderSiteInfoCompleted;
        
        /// <summary>
        /// GetDataForwarderSiteInfoCompleted and ExecuteDataForwarderJobsCompleted are independent.
        /// A caller cannot learn one's outcome from a handler on the other.
        /// </summary>
        public event ExecuteDataForwarderJobsCompletedEventHandler ExecuteDataForwarderJobsCompleted;
        
        public event GetExtractServiceBookingRemindersCompletedEventHandler GetExtractServiceBookingRemindersCompleted;
        
        public event GetDCMCredentialsCompletedEventHandler GetDCMCredentialsCompleted;
        
        public event GetDocArchiveParamsCompletedEventHandler GetDocArchiveParamsCompleted;
        
        public event CreateDEMOContactsCompletedEventHandler CreateDEMOContactsCompleted;
        
        public event BackupDBCompletedEventHandler BackupDBCompleted;
        
        public event WriteAdminLogEntryCompletedEventHandler WriteAdminLogEntryCompleted;
        
        public event SaveDealerMapCompletedEventHandler SaveDealerMapCompleted;
        
        public event DeleteDealerMapCompletedEventHandler DeleteDealerMapCompleted;
        
        public event GetContactParametersCompletedEventHandler GetContactParametersCompleted;
        
        public event GetStoredProceduresCompletedEventHandler GetStoredProceduresCompleted;
        
        public event GetSiteInfoCompletedEventHandler GetSiteInfoCompleted;
        
        public event GetReportDefinitionParametersCompletedEventHandler GetReportDefinitionParametersCompleted;
        
        public event GetReportDefinitionsCompletedEventHandler GetReportDefinitionsCompleted;
        
        public event GetContactsToCloseCompletedEventHandler GetContactsToCloseCompleted;
        
        /// <summary>
        /// InsertParameterCompleted and DeleteParameterCompleted are raised separately, as are
        /// GetParametersCompleted and GetParametersWithoutDefaultsCompleted.
        /// </summary>
        public event InsertParameterCompletedEventHandler InsertParameterCompleted;
        
        public event SaveScriptCompletedEventHandler SaveScriptCompleted;
        
        public event GetAdminToolMagicNumbersCompletedEventHandler GetAdminToolMagicNumbersCompleted;
        
        public event GetClonableTablesCompletedEventHandler GetClonableTablesCompleted;
        
        public event GetPricesCompletedEventHandler GetPricesCompleted;
        
        public event GetAgentsAdminToolCompletedEventHandler GetAgentsAdminToolCompleted;
        
        public event GetDealersStaffCompletedEventHandler GetDealersStaffCompleted;
        
        public event GetDiaryTeamMgrCompletedEventHandler GetDiaryTeamMgrCompleted;
        
        public event GetAgentPermissionsAdminToolCompletedEventHandler GetAgentPermissionsAdminToolCompleted;
        
        public event GetRestrictedColumnsCompletedEventHandler GetRestrictedColumnsCompleted;
        
        public event GetDealerNamesCompletedEventHandler GetDealerNamesCompleted;
        
        public event DeleteParameterCompletedEventHandler DeleteParameterCompleted;
        
        /// <summary>
        /// CloneTableRowsCompleted is separate from GetClonableTablesCompleted. Note the spelling
        /// Clonable in the latter when subscribing.
        /// </summary>
        public event CloneTableRowsCompletedEventHandler CloneTableRowsCompleted;
        
        public event AdjustPricesCompletedEventHandler AdjustPricesCompleted;
        
        public event GetAdminToolPermissionsCompletedEventHandler GetAdminToolPermissionsCompleted;
        
        public event GetAdminToolMenuCompletedEventHandler GetAdminToolMenuCompleted;
        
        public event GetParametersCompletedEventHandler GetParametersCompleted;
        
        public event GetParametersWithoutDefaultsCompletedEventHandler GetParametersWithoutDefaultsCompleted;
        
        public event GetOutboundImporterDataCompletedEventHandler GetOutboundImporterDataCompleted;
        
        public event GetExtractServiceContactsCompletedEventHandler GetExtractServiceContactsCompleted;
        
        public event GetProcessDaysCompletedEventHandler GetProcessDaysCompleted;
        
        public event GetV8ExpiredContactCodesCompletedEventHandler GetV8ExpiredContactCodesCompleted;
        
        public event SaveV8ContactCodesCompletedEventHandler SaveV8ContactCodesCompleted;
        
        /// <summary>
        /// AddSMSResponsesCompleted and AddSMSResponseCompleted, declared earlier, differ by one
        /// letter and are two different events.
        /// </summary>
        public event AddSMSResponsesCompletedEventHandler AddSMSResponsesCompleted;
        
        public event ImportHoursSoldCompletedEventHandler ImportHoursSoldCompleted;
        
        public event ContactExistsCompletedEventHandler ContactExistsCompleted;
        
        public event ImportContactsCompletedEventHandler ImportContactsCompleted;
        
        public event ImportHoursSoldPartsCompletedEventHandler ImportHoursSoldPartsCompleted;
        
        public event ImportHoursSoldRatesCompletedEventHandler ImportHoursSoldRatesCompleted;
        
        public event ImportClockingLogCompletedEventHandler ImportClockingLogCompleted;
        
        public event ImportSalesExecsCompletedEventHandler ImportSalesExecsCompleted;
        
        public event ImportVehiclesCompletedEventHandler ImportVehiclesCompleted;
        
        public event ImportCustomersCompletedEventHandler ImportCustomersCompleted;
        
        public event ImportAccountsCompletedEventHandler ImportAccountsCompleted;
        
        public event UpdatePersonalReminderCompletedEventHandler UpdatePersonalReminderCompleted;
        
        public event CancelBookingLoanAgreementCompletedEventHandler CancelBookingLoanAgreementCompleted;
        
        public event CancelBookingLoanAgreementByAgreementIdCompletedEventHandler CancelBookingLoanAgreementByAgreementIdCompleted;
        
        public event ClearSuspendedBookingCompletedEventHandler ClearSuspendedBookingCompleted;
        
        public event LockSuspendedBookingCompletedEventHandler LockSuspendedBookingCompleted;
        
        public event GetVSRNotesCompletedEventHandler GetVSRNotesCompleted;
        
        public event GetNextBookingIdCompletedEventHandler GetNextBookingIdCompleted;
        
        public event GetCustVehIdsCompletedEventHandler GetCustVehIdsCompleted;
        
        /// <summary>
        /// The multi-day events, GetMultiDayDiary, GetMultiDayHourDetails, GetMultiDayBookingInfo,
        /// LogMultiDayHours and ClearMultiDayHours, together with GetHourTemplates, each carry
        /// their own list.
        /// </summary>
        public event GetMultiDayDiaryCompletedEventHandler GetMultiDayDiaryCompleted;
        
        public event GetMultiDayHourDetailsCompletedEventHandler GetMultiDayHourDetailsCompleted;
        
        public event GetMultiDayBookingInfoCompletedEventHandler GetMultiDayBookingInfoCompleted;
        
        public event GetHourTemplatesCompletedEventHandler GetHourTemplatesCompleted;
        
        public event LogMultiDayHoursCompletedEventHandler LogMultiDayHoursCompleted;
        
        public event ClearMultiDayHoursCompletedEventHandler ClearMultiDayHoursCompleted;
        
        public event UpdateCustVehIdsCompletedEventHandler UpdateCustVehIdsCompleted;
        
        public event GetSuspendedBookingLockCompletedEventHandler GetSuspendedBookingLockCompleted;
        
        public event GetContactTypeListCompletedEventHandler GetContactTypeListCompleted;
        
        public event GetContactGroupsCompletedEventHandler GetContactGroupsCompleted;
        
        public event GetHCContactUrgenciesCompletedEventHandler GetHCContactUrgenciesCompleted;
        
        public event GetHCContactInspectionTypesCompletedEventHandler GetHCContactInspectionTypesCompleted;
        
        public event GetHCContactSummaryCompletedEventHandler GetHCContactSummaryCompleted;
        
        public event GetNextHCContactDaySplitCompletedEventHandler GetNextHCContactDaySplitCompleted;
        
        public event InsertPersonalReminderCompletedEventHandler InsertPersonalReminderCompleted;
        
        public event ResetLetterBatchCompletedEventHandler ResetLetterBatchCompleted;
        
        public event CreateLetterBatchCompletedEventHandler CreateLetterBatchCompleted;
        
        public event ImportPartsCompletedEventHandler ImportPartsCompleted;
        
        public event ImportCompaniesCompletedEventHandler ImportCompaniesCompleted;
        
        public event ImportServiceHistoryCompletedEventHandler ImportServiceHistoryCompleted;
        
        /// <summary>
        /// DeleteCustomers, DeleteCompanies and DeleteVehicles each have a ByDMSRefAndDealer
        /// counterpart just after them. Each counterpart is a distinct event, so subscribing to one
        /// form does not cover the other.
        /// </summary>
        public event DeleteCustomersCompletedEventHandler DeleteCustomersCompleted;
        
        public event DeleteCompaniesCompletedEventHandler DeleteCompaniesCompleted;
        
        public event DeleteVehiclesCompletedEventHandler DeleteVehiclesCompleted;
        
        public event DeleteCustomersByDMSRefAndDealerCompletedEventHandler DeleteCustomersByDMSRefAndDealerCompleted;
        
        public event DeleteCompaniesByDMSRefAndDealerCompletedEventHandler DeleteCompaniesByDMSRefAndDealerCompleted;
        
        public event DeleteVehiclesByDMSRefAndDealerCompletedEventHandler DeleteVehiclesByDMSRefAndDealerCompleted;
        
        public event DeleteServiceHistoryCompletedEventHandler DeleteServiceHistoryCompleted;
        
        public event DeleteAccountsCompletedEventHandler DeleteAccountsCompleted;
        
        /// <summary>
        /// GetSchedule, GetScheduleByType, GetScheduleSettings and GetScheduleFileData are four
        /// independent events.
        /// </summary>
        public event GetScheduleCompletedEventHandler GetScheduleCompleted;
        
        public event GetScheduleByTypeCompletedEventHandler GetScheduleByTypeCompleted;
        
        public event GetScheduleSettingsCompletedEventHandler GetScheduleSettingsCompleted;
        
        public event GetScheduleFileDataCompletedEventHandler GetScheduleFileDataCompleted;
        
        public event DBCleanUpCompletedEventHandler DBCleanUpCompleted;
        
        public event UpdateExtractServiceSettingsCompletedEventHandler UpdateExtractServiceSettingsCompleted;
        
        /// <summary>
        /// GetLastSMSResponseIdCompleted and UpdateLastSMSResponseIdCompleted are separate. Their
        /// relative timing is not fixed by these declarations.
        /// </summary>
        public event GetLastSMSResponseIdCompletedEventHandler GetLastSMSResponseIdCompleted;
        
        public event UpdateLastSMSResponseIdCompletedEventHandler UpdateLastSMSResponseIdCompleted;
        
        public event CloseRtcContactCompletedEventHandler CloseRtcContactCompleted;
        
        public event DeleteLoanAgreementCompletedEventHandler DeleteLoanAgreementCompleted;
        
        public event UnallocateLoanVehicleCompletedEventHandler UnallocateLoanVehicleCompleted;
        
        public event DeleteCCarCompletedEventHandler DeleteCCarCompleted;
        
        /// <summary>
        /// The CCDepartment events, UpdateCCDepartmentGroupId, EditCCDepartmentGroup,
        /// EditCCDepartment, DeleteCCDepartmentGroup and DeleteCCDepartment, are independent. So
        /// are UpdateCCDepartmentAccess and GetCCDepartmentAgents earlier in the list.
        /// </summary>
        public event UpdateCCDepartmentGroupIdCompletedEventHandler UpdateCCDepartmentGroupIdCompleted;
        
        public event EditCCDepartmentGroupCompletedEventHandler EditCCDepartmentGroupCompleted;
        
        public event EditCCDepartmentCompletedEventHandler EditCCDepartmentCompleted;
        
        public event DeleteCCDepartmentGroupCompletedEventHandler DeleteCCDepartmentGroupCompleted;
        
        public event GetCCDiaryGridDetailCompletedEventHandler GetCCDiaryGridDetailCompleted;
        
        /// <summary>
        /// Every ...CompletedEventHandler type named in this list must exist for DataAccess to
        /// compile. Removing or renaming any event here breaks, at compile time, every += or -=
        /// that names it.
        /// </summary>
        public event DeleteCCDepartmentCompletedEventHandler DeleteCCDepartmentCompleted;
    }
}
