namespace syritia.DB {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataAccessSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResultBase))]
    public partial class DataAccess : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private AuthHeader authHeaderValueField;

        private System.Threading.SendOrPostCallback GetISCheckTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetISPartsOperationCompleted;

        private System.Threading.SendOrPostCallback GetISItemsOperationCompleted;

        private System.Threading.SendOrPostCallback GetISLabourOperationCompleted;

        private System.Threading.SendOrPostCallback GetAdjustedHoursOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEmployeeAllowedOperationCompleted;

        private System.Threading.SendOrPostCallback SaveVehicleOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback ImportCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback ImportVehicleOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCompanyOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgentGridViewSchemaOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAgentGridViewSchemaOperationCompleted;

        private System.Threading.SendOrPostCallback GetInspectionDetailedOperationCompleted;

        private System.Threading.SendOrPostCallback GetInspectionConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback GetInspectionCacheOperationCompleted;

        private System.Threading.SendOrPostCallback SetISItemBookedContSeqNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetISConfigOperationCompleted;

        private System.Threading.SendOrPostCallback ImportEbbonDacsMakeCodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetEbbonDacsMakeCodesOperationCompleted;

        private System.Threading.SendOrPostCallback GetNextBookingStatusChangeEventTimeOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingStatusChangeEventsOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingStatusChangeEventDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateBookingStatusChangeEventSequenceOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteBookingStatusChangeEventOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMultiHourTemplateOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMultiHourDetailOperationCompleted;

        private System.Threading.SendOrPostCallback SetMultiHourTemplateOperationCompleted;

        private System.Threading.SendOrPostCallback InsertMultiHourDetailOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateMultiHourDetailOperationCompleted;

        private System.Threading.SendOrPostCallback GetMultiHourTemplatesOperationCompleted;

        private System.Threading.SendOrPostCallback GetMultiHourCombosOperationCompleted;

        private System.Threading.SendOrPostCallback GetDMSAccessCacheOperationCompleted;

        private System.Threading.SendOrPostCallback GetGeminiServiceCacheOperationCompleted;

        private System.Threading.SendOrPostCallback GeminiGetBookingsForTodayOperationCompleted;

        private System.Threading.SendOrPostCallback GeminiBookingSearchOperationCompleted;

        private System.Threading.SendOrPostCallback GeminiBookingSearchDueOutOperationCompleted;

        private System.Threading.SendOrPostCallback GeminiBookingSearchAdvancedOperationCompleted;

        private System.Threading.SendOrPostCallback GetSignatureImageOperationCompleted;

        private System.Threading.SendOrPostCallback GetLoanAgreementSignatureOutInImagesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSignatureImageOperationCompleted;

        private System.Threading.SendOrPostCallback InsertProAlignDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetProAlignOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback GetProAlignOrderOperationCompleted;

        private System.Threading.SendOrPostCallback GetProAlignReportDataOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateProAlignDataHeaderIdOperationCompleted;

        private System.Threading.SendOrPostCallback MergeProAlignVhcDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetInvalidEmailLogOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLogEmailChangedIdOperationCompleted;

        private System.Threading.SendOrPostCallback CloneSpecialPrivilegesOperationCompleted;

        private System.Threading.SendOrPostCallback CloneMappedUserDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback LogEmailChangedOperationCompleted;

        private System.Threading.SendOrPostCallback GeminiAccessOperationCompleted;

        private System.Threading.SendOrPostCallback GetEbbonDacsPartsDepotNameOperationCompleted;

        private System.Threading.SendOrPostCallback GetStatusWatcherDealersOperationCompleted;

        private System.Threading.SendOrPostCallback GetStatusWatcherNonProductiveTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetStatusWatcherEmployeesOperationCompleted;

        private System.Threading.SendOrPostCallback StatusWatcherUpdateEmployeesOperationCompleted;

        private System.Threading.SendOrPostCallback GetEDocumentsOperationCompleted;

        private System.Threading.SendOrPostCallback GetISVehicleVisualsMappingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetISVehicleVisualsTemplateOperationCompleted;

        private System.Threading.SendOrPostCallback EditISVehicleVisualsMappingOperationCompleted;

        private System.Threading.SendOrPostCallback GetThirdPartyWSHostNameOperationCompleted;

        private System.Threading.SendOrPostCallback GetSupportWebsiteInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetISMissingNotInUseInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetGeminiAccessOperationCompleted;

        private System.Threading.SendOrPostCallback SaveGeminiAccessOperationCompleted;

        private System.Threading.SendOrPostCallback AdminGetContactTypesOperationCompleted;

        private System.Threading.SendOrPostCallback AdminManageContactsSearchOperationCompleted;

        private System.Threading.SendOrPostCallback AdminManageContactsSearchByRegNoOperationCompleted;

        private System.Threading.SendOrPostCallback AdminManageContactsUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback GenerateQRCodeImageOperationCompleted;

        private System.Threading.SendOrPostCallback DBCOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLabourFilterOperationCompleted;

        private System.Threading.SendOrPostCallback GetLabourFilterOperationCompleted;

        private System.Threading.SendOrPostCallback GetCSISurveyOperationCompleted;

        private System.Threading.SendOrPostCallback EraseSignatureRecordOperationCompleted;

        private System.Threading.SendOrPostCallback GetVehicleVisualsAccountOperationCompleted;

        private Header headerValueField;

        private System.Threading.SendOrPostCallback SaveCSISurveyOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiaryOverridesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDiaryOverrideOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDiaryOverrideOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateRepairCodeFilterOperationCompleted;

        private System.Threading.SendOrPostCallback GetRepairCodeFilterOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDataWithRepairOrderNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingsStatusDetailOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutboundImporterConfigDataOperationCompleted;

        private System.Threading.SendOrPostCallback SaveOutboundImporterConfigFileOperationCompleted;

        private System.Threading.SendOrPostCallback SaveOutboundImporterConfigFileSettingOperationCompleted;

        private System.Threading.SendOrPostCallback SaveOutboundImporterConfigFilePolkMappingOperationCompleted;

        private System.Threading.SendOrPostCallback SaveOutboundImporterConfigFileColumnMappingOperationCompleted;

        private System.Threading.SendOrPostCallback GetColumnsOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeePublicHolidayLogOperationCompleted;

        private System.Threading.SendOrPostCallback InsertEmployeePublicHolidayLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback InsertEmployeePublicHolidayOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateEmployeePublicHolidayOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteEmployeePublicHolidayOperationCompleted;

        private System.Threading.SendOrPostCallback GetCitNowMediaOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCitNowMediaOperationCompleted;

        private System.Threading.SendOrPostCallback SetClockingLogEntryAsExportedOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateClockingLogTimesOperationCompleted;

        private System.Threading.SendOrPostCallback SaveLabourInvoiceDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDiaryDateWaitsOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDiaryDateTeamAppsOperationCompleted;

        private System.Threading.SendOrPostCallback CreateBookingOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEmployeeShiftOperationCompleted;

        private System.Threading.SendOrPostCallback ResetCheckListItemsOperationCompleted;

        private System.Threading.SendOrPostCallback SetNotInspectedOperationCompleted;

        private System.Threading.SendOrPostCallback WriteISLogOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTyreOrderExternalOrderIdOperationCompleted;

        private System.Threading.SendOrPostCallback ReopenInspectionOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSuspendedBookingStatusOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDiaryDateCourtesyOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEmployeeHoursSplitOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDiaryDateOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEmployeeHoursOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEmployeeInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveWMConfigurationSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetLoanDeclarationOperationCompleted;

        private System.Threading.SendOrPostCallback GetVehicleDamageTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDeclinedUpsellsOperationCompleted;

        private System.Threading.SendOrPostCallback CompleteLoanAgreementOperationCompleted;

        private System.Threading.SendOrPostCallback CancelLoanAgreementOperationCompleted;

        private System.Threading.SendOrPostCallback IsLoanAgreementCompletedOperationCompleted;

        private System.Threading.SendOrPostCallback IsLoanAgreementCompletedByBookingNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetLoanAgreementStateOperationCompleted;

        private System.Threading.SendOrPostCallback GetLoanAgreementIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetLoanAgreementOperationCompleted;

        private System.Threading.SendOrPostCallback GetCCAvailableListOperationCompleted;

        private System.Threading.SendOrPostCallback GetCCEditVehicleStateOperationCompleted;

        private System.Threading.SendOrPostCallback GetMyLogfileOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompletedContactsOperationCompleted;

        private System.Threading.SendOrPostCallback CheckCCAvailableOperationCompleted;

        private System.Threading.SendOrPostCallback GetCCAgreementBaseDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetAdvisorAdjustSoldViewOperationCompleted;

        private System.Threading.SendOrPostCallback SaveUpsellLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback UseCourtesyVehicleListOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateActionNoteOperationCompleted;

        private System.Threading.SendOrPostCallback InsertLoanAgreementOperationCompleted;

        private System.Threading.SendOrPostCallback GetActiveLoanCarsOperationCompleted;

        private System.Threading.SendOrPostCallback GetIncompleteLoanAgreementsOperationCompleted;

        private System.Threading.SendOrPostCallback GetWebBookingHeadersOperationCompleted;

        private System.Threading.SendOrPostCallback GetClockingWorkTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompletedLoanAgreementsOperationCompleted;

        private System.Threading.SendOrPostCallback SetEmergencyBookingLockOperationCompleted;

        private System.Threading.SendOrPostCallback IsOnlineBookingEnabledOperationCompleted;

        private System.Threading.SendOrPostCallback GetPDAModelOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmergencyBookingUserCountOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateClockingSoldOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnpaidClockingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnpaidClockingsByTechnicianOperationCompleted;

        private System.Threading.SendOrPostCallback InsertActionNoteOperationCompleted;

        private System.Threading.SendOrPostCallback FinalizeEmergencyBookingOperationCompleted;

        private System.Threading.SendOrPostCallback GetGMRecallSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback CountSuspendedBookingsOperationCompleted;

        private System.Threading.SendOrPostCallback CheckSuspendedBookingsOperationCompleted;

        private System.Threading.SendOrPostCallback ActionNoteLockOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmailAddressesOperationCompleted;

        private System.Threading.SendOrPostCallback GetActionNotesByValuesOperationCompleted;

        private System.Threading.SendOrPostCallback GetActionNotesConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback CountActionNotesOperationCompleted;

        private System.Threading.SendOrPostCallback HasCSIsOperationCompleted;

        private System.Threading.SendOrPostCallback HasActiveContactNotesOperationCompleted;

        private System.Threading.SendOrPostCallback HasContactNotesOperationCompleted;

        private System.Threading.SendOrPostCallback GetShiftsOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactNotesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDeptsOperationCompleted;

        private System.Threading.SendOrPostCallback GetActionNotesByAgentOperationCompleted;

        private System.Threading.SendOrPostCallback InsertClockingLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback GetTechsAndJobsOperationCompleted;

        private System.Threading.SendOrPostCallback GetNonProductiveTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetAdvisorsOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeesByDealerOperationCompleted;

        private System.Threading.SendOrPostCallback GetClockingReportDataByBookingOperationCompleted;

        private System.Threading.SendOrPostCallback GetTechsWithAdjustmentsOperationCompleted;

        private System.Threading.SendOrPostCallback GetReportCacheOperationCompleted;

        private System.Threading.SendOrPostCallback GetClockingReportDataByEmployeeOperationCompleted;

        private System.Threading.SendOrPostCallback GetIisLogFtpSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetChatOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateChatOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetKCCWSCacheOperationCompleted;

        private System.Threading.SendOrPostCallback GetExistingBookingNosOperationCompleted;

        private System.Threading.SendOrPostCallback SaveV8LocationOperationCompleted;

        private System.Threading.SendOrPostCallback ImportLabourLineOperationCompleted;

        private System.Threading.SendOrPostCallback GetV8ParamsOperationCompleted;

        private System.Threading.SendOrPostCallback GetTodaysClockingCountOperationCompleted;

        private System.Threading.SendOrPostCallback OkToCSIOperationCompleted;

        private System.Threading.SendOrPostCallback OkToVHCOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteBookingOperationCompleted;

        private System.Threading.SendOrPostCallback GetUniqueIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetUniqueIdByWebBookingOperationCompleted;

        private System.Threading.SendOrPostCallback SaveBookingOperationCompleted;

        private System.Threading.SendOrPostCallback SaveSuspendedBookingOperationCompleted;

        private System.Threading.SendOrPostCallback ImportBookingOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateBookingOperationCompleted;

        private System.Threading.SendOrPostCallback SetBookingsPrintedOperationCompleted;

        private System.Threading.SendOrPostCallback UnlockISHeaderOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteCDPostcodeOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDealersStaffOperationCompleted;

        private System.Threading.SendOrPostCallback LockISHeaderOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEditsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTableOperationCompleted;

        private System.Threading.SendOrPostCallback SaveReportDefinitionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetServiceHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback GetServiceHistoryConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback GetDealerInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDealerInfoTableOperationCompleted;

        private System.Threading.SendOrPostCallback GetVehiclesOperationCompleted;

        private System.Threading.SendOrPostCallback GetVehiclesFullOperationCompleted;

        private System.Threading.SendOrPostCallback GetVehiclesFullConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomersOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomersConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomersFullOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompaniesOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompaniesConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompaniesFullOperationCompleted;

        private System.Threading.SendOrPostCallback GetVehicleOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetCompanyOperationCompleted;

        private System.Threading.SendOrPostCallback GetTrackerListOperationCompleted;

        private System.Threading.SendOrPostCallback GetTableOperationCompleted;

        private System.Threading.SendOrPostCallback GetDefaultParamsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDefaultParamsAndLanguageStringsOperationCompleted;

        private System.Threading.SendOrPostCallback GetLanguageStringsOperationCompleted;

        private System.Threading.SendOrPostCallback GetISHeadersInputTodayOperationCompleted;

        private System.Threading.SendOrPostCallback GetSpecialPrivilegeOperationCompleted;

        private System.Threading.SendOrPostCallback GetInspectionOperationCompleted;

        private System.Threading.SendOrPostCallback GetTBSVisitDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback GetJobCardsOperationCompleted;

        private System.Threading.SendOrPostCallback GetRegularRepairCodesOperationCompleted;

        private System.Threading.SendOrPostCallback LockBookingOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmergencyBookingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmergencyBookingLabourOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmergencyBookingClockingLogOperationCompleted;

        private System.Threading.SendOrPostCallback GetAccountsOperationCompleted;

        private System.Threading.SendOrPostCallback GetCDDealerOperationCompleted;

        private System.Threading.SendOrPostCallback GetSuspendedBookingStatusesOperationCompleted;

        private System.Threading.SendOrPostCallback GetCallbacksOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutstandingContactAgeOperationCompleted;

        private System.Threading.SendOrPostCallback GetLabourTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetHCLogByVsrRefOperationCompleted;

        private System.Threading.SendOrPostCallback GetISItemPartsOperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuPriceFluidsOperationCompleted;

        private System.Threading.SendOrPostCallback GetCSIProbItemsOperationCompleted;

        private System.Threading.SendOrPostCallback GetHCLogByInspectionIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetMyRemindersOperationCompleted;

        private System.Threading.SendOrPostCallback GetOtherDealersOperationCompleted;

        private System.Threading.SendOrPostCallback GetSuspendedBookingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeesOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeExceptionTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeHoursOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeHourSplitOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeHourExceptionsOperationCompleted;

        private System.Threading.SendOrPostCallback SaveTeamMgrAppExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCSIQuestionsLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteTeamMgrAppExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEmployeeHoursExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeShiftsOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeePublicHolidaysOperationCompleted;

        private System.Threading.SendOrPostCallback GetFreeTypedAppsUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback GetFreeTypedAppsByTeamOperationCompleted;

        private System.Threading.SendOrPostCallback GetFreeTypedAppsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteCourtesyResourceOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteWaitResourceOperationCompleted;

        private System.Threading.SendOrPostCallback GetDriverResourceByEmpnoOperationCompleted;

        private System.Threading.SendOrPostCallback GetDriverResourcesOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDriverResourceOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDriverResourceOperationCompleted;

        private System.Threading.SendOrPostCallback GetDriverResourceExceptionsOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDriverResourceExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDriverResourceExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback GetWaitResourceRulesByWaitTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetWaitResourceRulesOperationCompleted;

        private System.Threading.SendOrPostCallback GetWaitResourceExceptionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetWaitResourceExceptionsByWaitTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetMotResourceExceptionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetMOTResourceRulesOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMOTResourceRuleOperationCompleted;

        private System.Threading.SendOrPostCallback SaveMOTResourceRuleOperationCompleted;

        private System.Threading.SendOrPostCallback SaveWaitResourceRuleOperationCompleted;

        private System.Threading.SendOrPostCallback SaveAppointmentRuleOperationCompleted;

        private System.Threading.SendOrPostCallback SaveMOTResourceExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback SaveWaitResourceExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteAppointmentRuleOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteWaitResourceExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMOTResourceExceptionOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteWaitResourceRuleOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeAttendanceLogOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeLunchTotalsOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeOverTimeLogOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeOnJobOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeRecordedLunchOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetCamNotificationsOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastPartsImportDateOperationCompleted;

        private System.Threading.SendOrPostCallback GetISFranchisesOperationCompleted;

        private System.Threading.SendOrPostCallback GetCampaignsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiagQByQuestionnaireIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiagQOperationCompleted;

        private System.Threading.SendOrPostCallback InsertCSIProblemOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEliteCustomerChangeOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEliteVehicleChangeOperationCompleted;

        private System.Threading.SendOrPostCallback GetLetterBatchesOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactsByBatchIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetNoteDefaultsOperationCompleted;

        private System.Threading.SendOrPostCallback GetRepeatRepairLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback GetMobileJobsOperationCompleted;

        private System.Threading.SendOrPostCallback GetPartsStockOperationCompleted;

        private System.Threading.SendOrPostCallback GetPartsStockConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeReportParametersOperationCompleted;

        private System.Threading.SendOrPostCallback GetDealerReportParametersOperationCompleted;

        private System.Threading.SendOrPostCallback GetTeamAppointmentRulesByTeamOperationCompleted;

        private System.Threading.SendOrPostCallback GetTeamAppointmentRulesOperationCompleted;

        private System.Threading.SendOrPostCallback GetTeamAppointmentExceptionsByTeamOperationCompleted;

        private System.Threading.SendOrPostCallback GetTeamAppointmentExceptionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeMultiClockOperationCompleted;

        private System.Threading.SendOrPostCallback GetHcLogEnquiryOperationCompleted;

        private System.Threading.SendOrPostCallback GetOptionListOperationCompleted;

        private System.Threading.SendOrPostCallback GetRepeatRepairAgentOperationCompleted;

        private System.Threading.SendOrPostCallback SaveARMSBookingIDOperationCompleted;

        private System.Threading.SendOrPostCallback CancelARMSBookingOperationCompleted;

        private System.Threading.SendOrPostCallback CancelPostdatedSMSOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingsToExportOperationCompleted;

        private System.Threading.SendOrPostCallback GetISLogOperationCompleted;

        private System.Threading.SendOrPostCallback GetISLinkedItemsOperationCompleted;

        private System.Threading.SendOrPostCallback GetLabourInvoiceDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback GetWMTabPermissionsOperationCompleted;

        private System.Threading.SendOrPostCallback CheckAltPartsOperationCompleted;

        private System.Threading.SendOrPostCallback GetAltPartsSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastClockSeqNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingsDueOutTodayOperationCompleted;

        private System.Threading.SendOrPostCallback SaveMOTAppsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateMOTAppsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMOTAppsOperationCompleted;

        private System.Threading.SendOrPostCallback GetInspectionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetInspectionsConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback GetInspectionsConcreteAltOperationCompleted;

        private System.Threading.SendOrPostCallback GetInspectionsForTrayNotesOperationCompleted;

        private System.Threading.SendOrPostCallback SaveTyreOrderOperationCompleted;

        private System.Threading.SendOrPostCallback SaveTyreOrderHeaderOperationCompleted;

        private System.Threading.SendOrPostCallback SaveTyreOrderLineOperationCompleted;

        private System.Threading.SendOrPostCallback GetTechTimeAnalysisOperationCompleted;

        private System.Threading.SendOrPostCallback SaveLabourLineOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteTeamMgrAppointmentsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTBSAnswerOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTBSWriteUpOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSubSectionDMSRefsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInspectionExternalStatusOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateInspectionItemOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateMediaOperationCompleted;

        private System.Threading.SendOrPostCallback UnlockBookingOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEmployeeOvertimeOperationCompleted;

        private System.Threading.SendOrPostCallback SaveTeamDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteTeamDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteEmployeeHoursExceptionsOperationCompleted;

        private System.Threading.SendOrPostCallback SetDeclinedWorkReviewedOperationCompleted;

        private System.Threading.SendOrPostCallback GetDealerDiaryMappingOperationCompleted;

        private System.Threading.SendOrPostCallback CheckDiagQCompleteOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiagQURLOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEmployeeReportParametersOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDealerReportParametersOperationCompleted;

        private System.Threading.SendOrPostCallback SaveBookingsCheckListItemOperationCompleted;

        private System.Threading.SendOrPostCallback GetNoteDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback GetHcLogFromRegNoV8OperationCompleted;

        private System.Threading.SendOrPostCallback SaveContactV8OperationCompleted;

        private System.Threading.SendOrPostCallback AddSMSLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback GetLogfileFieldOperationCompleted;

        private System.Threading.SendOrPostCallback GetScheduledTaskDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetKDMSConfigOperationCompleted;

        private System.Threading.SendOrPostCallback SaveClientmachineInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetVehicleExtraOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactsExtraOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerExtraOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllPersonalRemindersOperationCompleted;

        private System.Threading.SendOrPostCallback GetPersonalReminderOperationCompleted;

        private System.Threading.SendOrPostCallback DeletePersonalReminderOperationCompleted;

        private System.Threading.SendOrPostCallback GetVehicleRecallsOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingsForExportOperationCompleted;

        private System.Threading.SendOrPostCallback SaveContactOperationCompleted;

        private System.Threading.SendOrPostCallback SaveContactsExtraOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCustomerExtraOperationCompleted;

        private System.Threading.SendOrPostCallback SaveVehicleExtraOperationCompleted;

        private System.Threading.SendOrPostCallback SaveVehicleExtraFullOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgentsByOpnumOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgentsOperationCompleted;

        private System.Threading.SendOrPostCallback IsDaysFirstClockingOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastJobTimeOperationCompleted;

        private System.Threading.SendOrPostCallback GetClockingLogOperationCompleted;

        private System.Threading.SendOrPostCallback GetClockingLogByEmployeeAndDateOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateClockingLogNotesOperationCompleted;

        private System.Threading.SendOrPostCallback GetAttendanceTotalOperationCompleted;

        private System.Threading.SendOrPostCallback GetNonProductiveTotalOperationCompleted;

        private System.Threading.SendOrPostCallback GetAttendanceByEmployeeAndDateOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmailLogOperationCompleted;

        private System.Threading.SendOrPostCallback GetAdminUtilsCacheOperationCompleted;

        private System.Threading.SendOrPostCallback GetReportingToolCacheOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgentPermissionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetStoredProcedureParametersOperationCompleted;

        private System.Threading.SendOrPostCallback SaveAgentOperationCompleted;

        private System.Threading.SendOrPostCallback SaveAgentPermissionsOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDealersStaffOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDiaryTeamMgrOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmailLogByRegnoOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmailLogByAgentOperationCompleted;

        private System.Threading.SendOrPostCallback GetSMSLogOperationCompleted;

        private System.Threading.SendOrPostCallback GetLogfileOperationCompleted;

        private System.Threading.SendOrPostCallback GetLogfileWithTranCodesOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactSmsEmailLogsOperationCompleted;

        private System.Threading.SendOrPostCallback LockSMSResponseOperationCompleted;

        private System.Threading.SendOrPostCallback CheckLoginAllowedOperationCompleted;

        private System.Threading.SendOrPostCallback GetSuspendedBookingDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback GetCSIsByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiagDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetVHCDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback GetVHCDetailsAltOperationCompleted;

        private System.Threading.SendOrPostCallback UnLockSMSResponseOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAttendanceOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAttendanceAndOvertimeOperationCompleted;

        private System.Threading.SendOrPostCallback WriteClockingOperationCompleted;

        private System.Threading.SendOrPostCallback ClockEmployeeOffOperationCompleted;

        private System.Threading.SendOrPostCallback ClockEmployeeOnOperationCompleted;

        private System.Threading.SendOrPostCallback ClockEmployeeInOperationCompleted;

        private System.Threading.SendOrPostCallback ClockEmployeeOutOperationCompleted;

        private System.Threading.SendOrPostCallback ClockTechOnOperationCompleted;

        private System.Threading.SendOrPostCallback GetTechOperationCompleted;

        private System.Threading.SendOrPostCallback GetClockingsOperationCompleted;

        private System.Threading.SendOrPostCallback CreateContactHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback SaveISHeaderOperationCompleted;

        private System.Threading.SendOrPostCallback GetDealersOperationCompleted;

        private System.Threading.SendOrPostCallback GetDealerOperationCompleted;

        private System.Threading.SendOrPostCallback GetDealersAdminToolOperationCompleted;

        private System.Threading.SendOrPostCallback GetUsersOperationCompleted;

        private System.Threading.SendOrPostCallback GetTeamsOperationCompleted;

        private System.Threading.SendOrPostCallback GetAdvisorNumberOperationCompleted;

        private System.Threading.SendOrPostCallback WriteLogFileOperationCompleted;

        private System.Threading.SendOrPostCallback GetJobLineTimesOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingStatusesOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingsConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback GetLabourOperationCompleted;

        private System.Threading.SendOrPostCallback GetLabourConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastImportDateOperationCompleted;

        private System.Threading.SendOrPostCallback SaveRepeatRepairOperationCompleted;

        private System.Threading.SendOrPostCallback GetCourtesyCarInsuranceDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback SuspendJobOperationCompleted;

        private System.Threading.SendOrPostCallback SaveBookingStatusOperationCompleted;

        private System.Threading.SendOrPostCallback GetKCCWipReportDataOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteLabourOperationCompleted;

        private System.Threading.SendOrPostCallback GetActionNoteHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback GetActionNoteHistoryConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastVHCSummaryOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactWorkDueOperationCompleted;

        private System.Threading.SendOrPostCallback GetCTISettingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetCTIProvidersOperationCompleted;

        private System.Threading.SendOrPostCallback GetCTISettingOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCTISettingOperationCompleted;

        private System.Threading.SendOrPostCallback GetNoHCTimeCodesOperationCompleted;

        private System.Threading.SendOrPostCallback GetNextVHCFollDateOperationCompleted;

        private System.Threading.SendOrPostCallback GetWIPReportDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetOnSiteElapsedOperationCompleted;

        private System.Threading.SendOrPostCallback GetEffByAllowedOperationCompleted;

        private System.Threading.SendOrPostCallback GetSoldHoursByFranCodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetEffByInvoicedHoursOperationCompleted;

        private System.Threading.SendOrPostCallback GetTBSVisitDataOperationCompleted;

        private System.Threading.SendOrPostCallback InsertEDocumentOperationCompleted;

        private System.Threading.SendOrPostCallback GetWipReportInvoicedOperationCompleted;

        private System.Threading.SendOrPostCallback GetReportingDataOperationCompleted;

        private System.Threading.SendOrPostCallback MultiTechReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetISEmpPartsLabourAnalysisOperationCompleted;

        private System.Threading.SendOrPostCallback GetISTechnicianAnalysisOperationCompleted;

        private System.Threading.SendOrPostCallback GetISSectionAnalysisOperationCompleted;

        private System.Threading.SendOrPostCallback GetTechNonProductiveOperationCompleted;

        private System.Threading.SendOrPostCallback GetAttendedHoursOperationCompleted;

        private System.Threading.SendOrPostCallback GetAttendedHoursByShiftOperationCompleted;

        private System.Threading.SendOrPostCallback GetEffByInvoicedOperationCompleted;

        private System.Threading.SendOrPostCallback GetInvoicedHoursByAdvisorOperationCompleted;

        private System.Threading.SendOrPostCallback GetInvoicedHoursByAdvisorJobNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetEffByInvoicedBookingOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeClockHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback GetPreviousHoursSoldOperationCompleted;

        private System.Threading.SendOrPostCallback GetTyreInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetDeferredMakeBookingDetailOperationCompleted;

        private System.Threading.SendOrPostCallback GetTBSVisitsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLoanAgreementOperationCompleted;

        private System.Threading.SendOrPostCallback InsertLoanAgreementExtendedOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCCDepartmentAccessOperationCompleted;

        private System.Threading.SendOrPostCallback GetCCDepartmentAgentsOperationCompleted;

        private System.Threading.SendOrPostCallback InsertCCarCheckOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCCarOperationCompleted;

        private System.Threading.SendOrPostCallback ExtendLoanAgreementOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLoanVehicleOperationCompleted;

        private System.Threading.SendOrPostCallback GetCourtesyVehicleManagementDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetMyReportsOperationCompleted;

        private System.Threading.SendOrPostCallback SaveMyReportOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteMyReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmailSMSScriptEditorDataOperationCompleted;

        private System.Threading.SendOrPostCallback SaveSMSScriptOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteSMSDealerOverrideOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEmailScriptOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteEmailDealerOverrideOperationCompleted;

        private System.Threading.SendOrPostCallback LockWebBookingOperationCompleted;

        private System.Threading.SendOrPostCallback GetWebBookingDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback CompleteWebBookingOperationCompleted;

        private System.Threading.SendOrPostCallback CloseSMSContactOperationCompleted;

        private System.Threading.SendOrPostCallback GetSMSTranscriptOperationCompleted;

        private System.Threading.SendOrPostCallback GetUpsellMapOperationCompleted;

        private System.Threading.SendOrPostCallback GetFGAImagesOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutstandingWorkOperationCompleted;

        private System.Threading.SendOrPostCallback GetRegularRepairCodePeriodsQBOperationCompleted;

        private System.Threading.SendOrPostCallback GetCCarTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetModelPricesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctPriceModelsOperationCompleted;

        private System.Threading.SendOrPostCallback GetScriptsOperationCompleted;

        private System.Threading.SendOrPostCallback GetTableNamesOperationCompleted;

        private System.Threading.SendOrPostCallback GetServiceCodesOperationCompleted;

        private System.Threading.SendOrPostCallback GetColumnInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForEditingOperationCompleted;

        private System.Threading.SendOrPostCallback DeletePricesOperationCompleted;

        private System.Threading.SendOrPostCallback InsertPriceOperationCompleted;

        private System.Threading.SendOrPostCallback GetAddonPricesOperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuPricesOperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuPriceGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback GetMenuPriceSubGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback GetCDHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCDHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback GetSourceOfBusinessOperationCompleted;

        private System.Threading.SendOrPostCallback GetCourtesyVehicleRegNoByAgreementIdOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLoanAgreementBookingNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetCCarsAvailableByDateRangeOperationCompleted;

        private System.Threading.SendOrPostCallback GetSlotsOperationCompleted;

        private System.Threading.SendOrPostCallback LogRecordChangesOperationCompleted;

        private System.Threading.SendOrPostCallback GetLoanAgreementIdByCustomerRegOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiagTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetTitlesOperationCompleted;

        private System.Threading.SendOrPostCallback GetFranchisesOperationCompleted;

        private System.Threading.SendOrPostCallback GetModelsOperationCompleted;

        private System.Threading.SendOrPostCallback GetVariantsOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutboundScriptOperationCompleted;

        private System.Threading.SendOrPostCallback GetNextContactDaySplitOperationCompleted;

        private System.Threading.SendOrPostCallback GetDealerContactsOperationCompleted;

        private System.Threading.SendOrPostCallback SyncBookingOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLabourAuditDataOperationCompleted;

        private System.Threading.SendOrPostCallback SaveAuditDataOperationCompleted;

        private System.Threading.SendOrPostCallback ArchiveBookingOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastAgentOnSiteOperationCompleted;

        private System.Threading.SendOrPostCallback GetAppointmentsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiagSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetCallMediaOutcomesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiagCodesOperationCompleted;

        private System.Threading.SendOrPostCallback GetLetterContactsOperationCompleted;

        private System.Threading.SendOrPostCallback GetWorkshopListOperationCompleted;

        private System.Threading.SendOrPostCallback SaveRepairCodeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAgentHcOutcomeTypeFilterOperationCompleted;

        private System.Threading.SendOrPostCallback SaveWWWBookingNotesOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDiagQBookIdOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDiagQOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDiagLinesOperationCompleted;

        private System.Threading.SendOrPostCallback ClearBookingLabourAuditOperationCompleted;

        private System.Threading.SendOrPostCallback lockContactOperationCompleted;

        private System.Threading.SendOrPostCallback UnlockContactOperationCompleted;

        private System.Threading.SendOrPostCallback CreateDiagQOperationCompleted;

        private System.Threading.SendOrPostCallback GetPreAllocTechDataOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePreAllocTechOperationCompleted;

        private System.Threading.SendOrPostCallback GetPreAllocTechLayoutOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePreAllocTechLayoutOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiaryHoursDealerOverviewOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiaryHoursViewDealerDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiaryHoursViewDealerDetailsRefreshOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiaryHoursViewEmployeesOperationCompleted;

        private System.Threading.SendOrPostCallback GetLoanAgreementDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingCompletedAgreementsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDeclinedWorkOperationCompleted;

        private System.Threading.SendOrPostCallback CreateHCLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback CreatePrebookOperationCompleted;

        private System.Threading.SendOrPostCallback CreateOffSiteLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiaryOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiaryPubHolsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiagQCheckListOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiaryLogByDateInOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiaryLogByRegnoOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiaryDrillDownOperationCompleted;

        private System.Threading.SendOrPostCallback GetTotalHoursRemainingOperationCompleted;

        private System.Threading.SendOrPostCallback GetHoursForDayOperationCompleted;

        private System.Threading.SendOrPostCallback GetHourTemplateOperationCompleted;

        private System.Threading.SendOrPostCallback GetMagicOperationCompleted;

        private System.Threading.SendOrPostCallback IsTeamModeOperationCompleted;

        private System.Threading.SendOrPostCallback IsBookingMissingInvoiceDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback IsDiarySetupOperationCompleted;

        private System.Threading.SendOrPostCallback GetISHeaderLockAgentNameOperationCompleted;

        private System.Threading.SendOrPostCallback CloseContactOperationCompleted;

        private System.Threading.SendOrPostCallback InsertARMSLogOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateResourceOperationCompleted;

        private System.Threading.SendOrPostCallback IsEmployeeStatusChangedOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingsCheckListOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingsCheckListDiagQOperationCompleted;

        private System.Threading.SendOrPostCallback GetBookingCheckListOperationCompleted;

        private System.Threading.SendOrPostCallback AddEMailLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback SendEmailOperationCompleted;

        private System.Threading.SendOrPostCallback SendEmailQRCodeOperationCompleted;

        private System.Threading.SendOrPostCallback SendHTMLEmailHostedImagesOperationCompleted;

        private System.Threading.SendOrPostCallback SendHTMLEmailHostedImagesQRCodeOperationCompleted;

        private System.Threading.SendOrPostCallback SendEmailTemplateOperationCompleted;

        private System.Threading.SendOrPostCallback SendEmailAttachmentOperationCompleted;

        private System.Threading.SendOrPostCallback SendEmailServerAttachmentOperationCompleted;

        private System.Threading.SendOrPostCallback SendEmailServerAttachmentQRCodeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateEmailLogNotificationsOperationCompleted;

        private System.Threading.SendOrPostCallback SaveClockingPaymentOperationCompleted;

        private System.Threading.SendOrPostCallback TestOperationCompleted;

        private System.Threading.SendOrPostCallback SaveInspectionOperationCompleted;

        private System.Threading.SendOrPostCallback SaveInspectionConcreteOperationCompleted;

        private System.Threading.SendOrPostCallback AuthLoginOperationCompleted;

        private System.Threading.SendOrPostCallback CheckValidAgentEmailOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgentEmailOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateAgentEmailOperationCompleted;

        private System.Threading.SendOrPostCallback SetTempPasswordOperationCompleted;

        private System.Threading.SendOrPostCallback SetPasswordOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateExtractServiceContactOperationCompleted;

        private System.Threading.SendOrPostCallback GetPasswordRulesOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgentNumbersOperationCompleted;

        private System.Threading.SendOrPostCallback WriteAccessLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback CreateISHeaderOperationCompleted;

        private System.Threading.SendOrPostCallback ClockOffAllTechsOperationCompleted;

        private System.Threading.SendOrPostCallback InsertSiteSecurityUpdateCheckOperationCompleted;

        private System.Threading.SendOrPostCallback InsertFailedDeliveryLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback ImportVehicleCustomerViaStagingOperationCompleted;

        private System.Threading.SendOrPostCallback GetUidsOperationCompleted;

        private System.Threading.SendOrPostCallback AddSMSResponseOperationCompleted;

        private System.Threading.SendOrPostCallback GetExtractServiceCacheOperationCompleted;

        private System.Threading.SendOrPostCallback GetMappedDMSAdvisorOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForwarderSiteInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteDataForwarderJobsOperationCompleted;

        private System.Threading.SendOrPostCallback GetExtractServiceBookingRemindersOperationCompleted;

        private System.Threading.SendOrPostCallback GetDCMCredentialsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDocArchiveParamsOperationCompleted;

        private System.Threading.SendOrPostCallback CreateDEMOContactsOperationCompleted;

        private System.Threading.SendOrPostCallback BackupDBOperationCompleted;

        private System.Threading.SendOrPostCallback WriteAdminLogEntryOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDealerMapOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDealerMapOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactParametersOperationCompleted;

        private System.Threading.SendOrPostCallback GetStoredProceduresOperationCompleted;

        private System.Threading.SendOrPostCallback GetSiteInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetReportDefinitionParametersOperationCompleted;

        private System.Threading.SendOrPostCallback GetReportDefinitionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactsToCloseOperationCompleted;

        private System.Threading.SendOrPostCallback InsertParameterOperationCompleted;

        private System.Threading.SendOrPostCallback SaveScriptOperationCompleted;

        private System.Threading.SendOrPostCallback GetAdminToolMagicNumbersOperationCompleted;

        private System.Threading.SendOrPostCallback GetClonableTablesOperationCompleted;

        private System.Threading.SendOrPostCallback GetPricesOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgentsAdminToolOperationCompleted;

        private System.Threading.SendOrPostCallback GetDealersStaffOperationCompleted;

        private System.Threading.SendOrPostCallback GetDiaryTeamMgrOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgentPermissionsAdminToolOperationCompleted;

        private System.Threading.SendOrPostCallback GetRestrictedColumnsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDealerNamesOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteParameterOperationCompleted;

        private System.Threading.SendOrPostCallback CloneTableRowsOperationCompleted;

        private System.Threading.SendOrPostCallback AdjustPricesOperationCompleted;

        private System.Threading.SendOrPostCallback GetAdminToolPermissionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetAdminToolMenuOperationCompleted;

        private System.Threading.SendOrPostCallback GetParametersOperationCompleted;

        private System.Threading.SendOrPostCallback GetParametersWithoutDefaultsOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutboundImporterDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetExtractServiceContactsOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessDaysOperationCompleted;

        private System.Threading.SendOrPostCallback GetV8ExpiredContactCodesOperationCompleted;

        private System.Threading.SendOrPostCallback SaveV8ContactCodesOperationCompleted;

        private System.Threading.SendOrPostCallback AddSMSResponsesOperationCompleted;

        private System.Threading.SendOrPostCallback ImportHoursSoldOperationCompleted;

        private System.Threading.SendOrPostCallback ContactExistsOperationCompleted;

        private System.Threading.SendOrPostCallback ImportContactsOperationCompleted;

        private System.Threading.SendOrPostCallback ImportHoursSoldPartsOperationCompleted;

        private System.Threading.SendOrPostCallback ImportHoursSoldRatesOperationCompleted;

        private System.Threading.SendOrPostCallback ImportClockingLogOperationCompleted;

        private System.Threading.SendOrPostCallback ImportSalesExecsOperationCompleted;

        private System.Threading.SendOrPostCallback ImportVehiclesOperationCompleted;

        private System.Threading.SendOrPostCallback ImportCustomersOperationCompleted;

        private System.Threading.SendOrPostCallback ImportAccountsOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePersonalReminderOperationCompleted;

        private System.Threading.SendOrPostCallback CancelBookingLoanAgreementOperationCompleted;

        private System.Threading.SendOrPostCallback CancelBookingLoanAgreementByAgreementIdOperationCompleted;

        private System.Threading.SendOrPostCallback ClearSuspendedBookingOperationCompleted;

        private System.Threading.SendOrPostCallback LockSuspendedBookingOperationCompleted;

        private System.Threading.SendOrPostCallback GetVSRNotesOperationCompleted;

        private System.Threading.SendOrPostCallback GetNextBookingIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustVehIdsOperationCompleted;

        private System.Threading.SendOrPostCallback GetMultiDayDiaryOperationCompleted;

        private System.Threading.SendOrPostCallback GetMultiDayHourDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback GetMultiDayBookingInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetHourTemplatesOperationCompleted;

        private System.Threading.SendOrPostCallback LogMultiDayHoursOperationCompleted;

        private System.Threading.SendOrPostCallback ClearMultiDayHoursOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCustVehIdsOperationCompleted;

        private System.Threading.SendOrPostCallback GetSuspendedBookingLockOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactTypeListOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback GetHCContactUrgenciesOperationCompleted;

        private System.Threading.SendOrPostCallback GetHCContactInspectionTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetHCContactSummaryOperationCompleted;

        private System.Threading.SendOrPostCallback GetNextHCContactDaySplitOperationCompleted;

        private System.Threading.SendOrPostCallback InsertPersonalReminderOperationCompleted;

        private System.Threading.SendOrPostCallback ResetLetterBatchOperationCompleted;

        private System.Threading.SendOrPostCallback CreateLetterBatchOperationCompleted;

        private System.Threading.SendOrPostCallback ImportPartsOperationCompleted;

        private System.Threading.SendOrPostCallback ImportCompaniesOperationCompleted;

        private System.Threading.SendOrPostCallback ImportServiceHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteCustomersOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteCompaniesOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteVehiclesOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteCustomersByDMSRefAndDealerOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteCompaniesByDMSRefAndDealerOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteVehiclesByDMSRefAndDealerOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteServiceHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteAccountsOperationCompleted;

        private System.Threading.SendOrPostCallback GetScheduleOperationCompleted;

        private System.Threading.SendOrPostCallback GetScheduleByTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetScheduleSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetScheduleFileDataOperationCompleted;

        private System.Threading.SendOrPostCallback DBCleanUpOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateExtractServiceSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastSMSResponseIdOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateLastSMSResponseIdOperationCompleted;

        private System.Threading.SendOrPostCallback CloseRtcContactOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteLoanAgreementOperationCompleted;

        private System.Threading.SendOrPostCallback UnallocateLoanVehicleOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteCCarOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCCDepartmentGroupIdOperationCompleted;

        private System.Threading.SendOrPostCallback EditCCDepartmentGroupOperationCompleted;

        private System.Threading.SendOrPostCallback EditCCDepartmentOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteCCDepartmentGroupOperationCompleted;

        private System.Threading.SendOrPostCallback GetCCDiaryGridDetailOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteCCDepartmentOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        }
}
