/*
 * Wraps calls to a SOAP web service and keeps a DataSet cache for an Android workshop app that
 * handles inspections, clocking and vehicle damage images. Most service methods create a fresh
 * Service1 client with no proxy and swap the "rtcwebserver" placeholder host in its URL for
 * Config.GetRTCWebServer(). Each then sets a timeout, makes one call and wraps the result or the
 * caught exception in one of the Return* containers with a StatusType. Cache methods replace whole
 * named tables in the DataSet they are given and then call SaveCache, which stores that DataSet in
 * the static app object; the video queues are kept there too, so app must be set before any cache
 * or queue method runs. The remaining members build empty inspection rows with fixed schemas, do
 * clocking time arithmetic, back up the video queue to XML, upload media in chunks and turn an
 * inspection header into a status message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using Android.Content;
using syritia.RTCPDAWS;
using Android.Net;
using System.Net;
using Android.Widget;
using Android.OS;
using Java.IO;
using Android.App;

namespace syritia
{
    /// <summary>
    /// The only state held here is the DefaultWebServiceTimeOut field and the static app property;
    /// every cached DataSet is passed in by the caller or read from app.
    /// </summary>
    class DBShared
    {
        /// <summary>
        /// Most service calls use this value unchanged (15 seconds). The clocking data, clocking
        /// log, inspection template, tyre size and booking id/date calls double it to 30000 ms.
        /// AuthLogin uses a fixed 30000 ms for its second call, and GetLatestApplicationAPK never
        /// sets a timeout.
        /// </summary>
        public int DefaultWebServiceTimeOut = 15000;   // milliseconds

        // Useful error reporting container
        public class ReturnDataString
        {
            /// <summary>
            /// ErrorMessage starts empty and is filled only when an exception is passed, as
            /// "functionName: message", with " (inner message)" added when there is an inner
            /// exception. For example, a timeout in SaveInspection gives "SaveInspection: "
            /// followed by the timeout text. Status is not derived from the exception, so callers
            /// pass both and then check Status.
            /// </summary>
            public ReturnDataString(string returnValue, StatusType status, Exception errorMessage, string functionName)
            {
                this.ReturnValue = returnValue;
                this.Status = status;
                this.ErrorMessage = "";
                if (errorMessage != null)
                {
                    this.ErrorMessage = functionName + ": " + errorMessage.Message;
                    if (errorMessage.InnerException != null)
                        this.ErrorMessage = this.ErrorMessage + " (" + errorMessage.InnerException.Message + ")";
                }
            }

            public string ReturnValue { get; set; }
            public StatusType Status { get; set; }
            public string ErrorMessage { get; set; }
        }
        /// <summary>
        /// Same container pattern as ReturnDataString, for a DateTime result; GetServerDateTime
        /// fills it with DateTime.Today when the call fails.
        /// </summary>
        public class ReturnDateTime
        {
            public ReturnDateTime(DateTime returnValue, StatusType status, Exception errorMessage, string functionName)
            {
                this.ReturnValue = returnValue;
                this.Status = status;
                this.ErrorMessage = "";
                if (errorMessage != null)
                {
                    this.ErrorMessage = functionName + ": " + errorMessage.Message;
                    if (errorMessage.InnerException != null)
                        this.ErrorMessage = this.ErrorMessage + " (" + errorMessage.InnerException.Message + ")";
                }
            }

            public DateTime ReturnValue { get; set; }
            public StatusType Status { get; set; }
            public string ErrorMessage { get; set; }
        }
        /// <summary>
        /// Same container pattern for a single DataTable, usually Tables[0] of the DataSet the
        /// service returns; ReturnValue is null on failure.
        /// </summary>
        public class ReturnDataTable
        {
            public ReturnDataTable(DataTable returnValue, StatusType status, Exception errorMessage, string functionName)
            {
                this.ReturnValue = returnValue;
                this.Status = status;
                this.ErrorMessage = "";
                if (errorMessage != null)
                {
                    this.ErrorMessage = functionName + ": " + errorMessage.Message;
                    if (errorMessage.InnerException != null)
                        this.ErrorMessage = this.ErrorMessage + " (" + errorMessage.InnerException.Message + ")";
                }
            }

            public DataTable ReturnValue { get; set; }
            public StatusType Status { get; set; }
            public string ErrorMessage { get; set; }
        }
        /// <summary>
        /// Same container pattern for one DataRow. The row still belongs to its source table, so
        /// row.Table gives access to that table's schema and other rows.
        /// </summary>
        public class ReturnDataRow
        {
            public ReturnDataRow(DataRow returnValue, StatusType status, Exception errorMessage, string functionName)
            {
                this.ReturnValue = returnValue;
                this.Status = status;
                this.ErrorMessage = "";
                if (errorMessage != null)
                {
                    this.ErrorMessage = functionName + ": " + errorMessage.Message;
                    if (errorMessage.InnerException != null)
                        this.ErrorMessage = this.ErrorMessage + " (" + errorMessage.InnerException.Message + ")";
                }
            }

            public DataRow ReturnValue { get; set; }
            public StatusType Status { get; set; }
            public string ErrorMessage { get; set; }
        }
        /// <summary>
        /// Same container pattern for a whole DataSet, used where the service returns several
        /// tables that the caller needs.
        /// </summary>
        public class ReturnDataSet
        {
            public ReturnDataSet(DataSet returnValue, StatusType status, Exception errorMessage, string functionName)
            {
                this.ReturnValue = returnValue;
                this.Status = status;
                this.ErrorMessage = "";
                if (errorMessage != null)
                {
                    this.ErrorMessage = functionName + ": " + errorMessage.Message;
                    if (errorMessage.InnerException != null)
                        this.ErrorMessage = this.ErrorMessage + " (" + errorMessage.InnerException.Message + ")";
                }
            }

            public DataSet ReturnValue { get; set; }
            public StatusType Status { get; set; }
            public string ErrorMessage { get; set; }
        }
        /// <summary>
        /// Same container pattern for a byte array, used for images and the application package.
        /// </summary>
        public class ReturnDataBytes
        {
            public ReturnDataBytes(byte[] returnValue, StatusType status, Exception errorMessage, string functionName)
            {
                this.ReturnValue = returnValue;
                this.Status = status;
                this.ErrorMessage = "";
                if (errorMessage != null)
                {
                    this.ErrorMessage = functionName + ": " + errorMessage.Message;
                    if (errorMessage.InnerException != null)
                        this.ErrorMessage = this.ErrorMessage + " (" + errorMessage.InnerException.Message + ")";
                }
            }

            public byte[] ReturnValue { get; set; }
            public StatusType Status { get; set; }
            public string ErrorMessage { get; set; }
        }

        /// <summary>
        /// Every cache and queue getter and setter goes through this static object. If it is null,
        /// GetCache, SaveCache and the video queue methods throw NullReferenceException.
        /// </summary>
        public static MyApplication app { get; set; }

        /// <summary>
        /// Callers test Status == StatusType.Failed and then read ErrorMessage; ReturnValue may be
        /// null or empty on failure.
        /// </summary>
        public enum StatusType { OK = 0, Failed = 1 } // 0 = success others = errors
        /// <summary>
        /// Closes every pooled connection in the ServicePoint for the configured server, so the
        /// next request opens a new connection. AuthLogin and GetDealers call this first.
        /// </summary>
        public void ResetConnection()
        {
            // Done this way, we make sure that the connection to SERVERNAME is reset after an error
            System.Net.ServicePointManager.FindServicePoint(new System.Uri("http://" + Config.GetRTCWebServer() + "/")).CloseConnectionGroup(null);
        }

        //======================
        // Inspection Web Service
        //======================
        public ReturnDataString SaveInspectionHeader(string dealerCode, ref DataSet dsCache)
        {
            // make copy of data to send to the web  service
            DataSet dsSendDataset = new DataSet();
            // The table is copied because a DataTable can belong to only one DataSet, and adding
            // the cached table itself would throw. The lookup runs before the try block, so if
            // ISHeader is missing from dsCache the NullReferenceException reaches the caller
            // instead of coming back as a Failed result.
            dsSendDataset.Tables.Add(dsCache.Tables["ISHeader"].Copy());

            // Setting Proxy to null sends the request without a web proxy. The URL line below
            // replaces the placeholder host "rtcwebserver" in the generated client URL with the
            // configured server name; every method that builds a Service1 repeats these two steps.
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                // The service's string reply is passed back unchanged with OK. The finally block
                // disposes the client after the return value has been built.
                return new ReturnDataString(WS.SaveInspectionHeader(dealerCode, dsSendDataset), StatusType.OK, null, "SaveInspectionHeader");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "SaveInspectionHeader");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Sends only the identifiers given; no cached data is read or changed.
        /// </summary>
        public ReturnDataString CreateOutstandingPreviousItemLinks(string dealerCode, int headerId, int typeId, string regNo)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataString(WS.CreateOutstandingPreviousItemLinks(dealerCode, headerId, typeId, regNo), StatusType.OK, null, "CreateOutstandingPreviousItemLinks");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "CreateOutstandingPreviousItemLinks");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Sends a snapshot of the whole inspection: ISHeader, ISItem and ISTyre must be in
        /// dsCache, while ISLabour and ISPart are added only when present.
        /// </summary>
        public ReturnDataString SaveInspection(string dealerCode, ref DataSet dsCache)
        {
            // make copy of data to send to the web service
            DataSet dsSendDataset = new DataSet();
            // These three copies are made before the try block, so if any of the tables is missing
            // the exception reaches the caller instead of producing a Failed result.
            dsSendDataset.Tables.Add(dsCache.Tables["ISHeader"].Copy());
            dsSendDataset.Tables.Add(dsCache.Tables["ISItem"].Copy());
            dsSendDataset.Tables.Add(dsCache.Tables["ISTyre"].Copy());

            if (dsCache.Tables.Contains("ISLabour"))
            {
                dsSendDataset.Tables.Add(dsCache.Tables["ISLabour"].Copy());
            }
            if (dsCache.Tables.Contains("ISPart"))
            {
                dsSendDataset.Tables.Add(dsCache.Tables["ISPart"].Copy());
            }

            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataString(WS.SaveInspection(dealerCode, dsSendDataset), StatusType.OK, null, "SaveInspection");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "SaveInspection");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Sends one item row inside a one-table DataSet that keeps the full column schema of the
        /// row's own table.
        /// </summary>
        public ReturnDataString SaveInspectionItem(string dealerCode, DataRow drISItem)
        {
            // make copy of data to send to the web service
            DataSet dsSendDataset = new DataSet();
            // Copy brings the schema and all rows. Clearing the rows and importing the one row
            // leaves exactly that row to send; for a table of twelve items, the DataSet sent holds
            // one. AcceptChanges marks it Unchanged before it is serialised.
            dsSendDataset.Tables.Add(drISItem.Table.Copy());
            dsSendDataset.Tables[0].Rows.Clear();
            dsSendDataset.Tables[0].ImportRow(drISItem);
            dsSendDataset.AcceptChanges();

            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataString(WS.SaveInspectionItems(dealerCode, dsSendDataset), StatusType.OK, null, "SaveInspectionItem");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "SaveInspectionItem");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Same one-row packaging as SaveInspectionItem, sent to the linked-items operation.
        /// </summary>
        public ReturnDataString SaveInspectionLinkedItem(string dealerCode, DataRow drISLinkedItem)
        {
            // make copy of data to send to the web service
            DataSet dsSendDataset = new DataSet();
            dsSendDataset.Tables.Add(drISLinkedItem.Table.Copy());
            dsSendDataset.Tables[0].Rows.Clear();
            dsSendDataset.Tables[0].ImportRow(drISLinkedItem);
            dsSendDataset.AcceptChanges();

            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataString(WS.SaveInspectionLinkedItems(dealerCode, dsSendDataset), StatusType.OK, null, "SaveInspectionLinkedItem");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "SaveInspectionLinkedItem");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Same one-row packaging for a tyre row, sent to SaveInspectionTyres.
        /// </summary>
        public ReturnDataString SaveInspectionTyre(string dealerCode, DataRow drISTyre)
        {
            // make copy of data to send to the web service
            DataSet dsSendDataset = new DataSet();
            dsSendDataset.Tables.Add(drISTyre.Table.Copy());
            dsSendDataset.Tables[0].Rows.Clear();
            dsSendDataset.Tables[0].ImportRow(drISTyre);
            dsSendDataset.AcceptChanges();

            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataString(WS.SaveInspectionTyres(dealerCode, dsSendDataset), StatusType.OK, null, "SaveInspectionTyre");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "SaveInspectionTyre");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Deletes on the server by header id and item id; the local cache is not touched here, so
        /// callers must update it themselves.
        /// </summary>
        public ReturnDataString DeleteInspectionItem(string dealerCode, int headerId, int itemId)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataString(WS.DeleteInspectionItem(dealerCode, headerId, itemId), StatusType.OK, null, "DeleteInspectionItem");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "DeleteInspectionItem");
            }
            finally
            {
                WS.Dispose();
            }
        }

        //======================
        // Caching functions
        //======================
        public DataSet InitialiseCache()
        {
            // The cache DataSet is named "MASCache" and starts with a single "Site" table.
            DataSet dsCache = new DataSet("MASCache");
            try
            {
                // If the site lookup fails, null is returned instead of a cache. Any later
                // exception is swallowed by the empty catch, and the cache built so far, possibly
                // without the Site table, is returned.
                ReturnDataRow webResult = SiteName();

                if (webResult.Status == StatusType.Failed)
                {
                    return null;
                }
                
                // Clone copies only the schema, so importing Rows[0] gives a one-row table that is
                // independent of the service's table; the table is renamed to "Site" after it is
                // added.
                DataTable dtSite = webResult.ReturnValue.Table;
                DataTable dtSiteCopy = dtSite.Clone();
                dsCache.Tables.Add(dtSiteCopy);
                dsCache.Tables[0].TableName = "Site";
                dtSiteCopy.ImportRow(dtSite.Rows[0]);
                dtSiteCopy.AcceptChanges();

                // Stores the new cache in app so GetCache returns it from now on.
                SaveCache(dsCache);
            }
            catch (Exception)
            {
            }

            return dsCache;
        }
        //======================
        // Clocking Web Service
        //======================
        public ReturnDataString Clocking_StartWork(Context context, string dealerCode, int EmpNo)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                // ClockEmployeeIn is called with a fixed -1 as its third argument; the context
                // parameter is not passed to the service.
                return new ReturnDataString(WS.ClockEmployeeIn(dealerCode, EmpNo, -1), StatusType.OK, null, "Clocking_StartWork");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "Clocking_StartWork");
            }
            finally
            {
                WS.Dispose();
            }
        }
        public ReturnDataString Clocking_FinishWork(string dealerCode, int EmpNo)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;

            try
            {
                // Clocks the employee out with only dealer code and employee number; the reply
                // string is returned unchanged.
                return new ReturnDataString(WS.ClockEmployeeOut(dealerCode, EmpNo), StatusType.OK, null, "Clocking_FinishWork");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "Clocking_FinishWork");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Builds a DB.LabourAuditLine from the labour row if one is given, or from blanks
        /// otherwise, then clocks the employee onto the booking. The line number sent to
        /// ClockEmployeeOnJob is taken from labourAuditLine.TheLine.
        /// </summary>
        public ReturnDataString Clocking_ClockOn(string dealerCode, int EmpNo, int bookingId, decimal allowedTime, string workType, string regNo, string saleType, DataRow drLabourLine)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                DB.LabourAuditLine labourAuditLine = new DB.LabourAuditLine();
                DataSet dsCache = GetCache();
                labourAuditLine.AgentId = EmpNo;
                labourAuditLine.AllowedTime = allowedTime;
                labourAuditLine.BookingId = bookingId;
                labourAuditLine.DealerId = dealerCode;
                labourAuditLine.LabType = workType;
                labourAuditLine.Regno = regNo;
                // string.Format("{0}", value) turns a DBNull note into "". A missing column throws
                // ArgumentException, which the catch turns into a Failed result.
                if (drLabourLine != null)
                {
                    labourAuditLine.RepairCode = string.Format("{0}", drLabourLine["RepairCode"]);
                    labourAuditLine.Text1 = string.Format("{0}", drLabourLine["Note1"]);
                    labourAuditLine.Text2 = string.Format("{0}", drLabourLine["Note2"]);
                    labourAuditLine.Text3 = string.Format("{0}", drLabourLine["Note3"]);
                    labourAuditLine.Text4 = string.Format("{0}", drLabourLine["Note4"]);
                    labourAuditLine.Text5 = string.Format("{0}", drLabourLine["Note5"]);
                    labourAuditLine.Text6 = string.Format("{0}", drLabourLine["Note6"]);
                    // Convert.ToInt32 of a DBNull TheLine throws InvalidCastException, so the
                    // clock-on returns Failed. Without a labour row TheLine is 0.
                    labourAuditLine.TheLine = Convert.ToInt32(drLabourLine["TheLine"]);
                }
                else
                {
                    labourAuditLine.RepairCode = "";
                    labourAuditLine.Text1 = "";
                    labourAuditLine.Text2 = "";
                    labourAuditLine.Text3 = "";
                    labourAuditLine.Text4 = "";
                    labourAuditLine.Text5 = "";
                    labourAuditLine.Text6 = "";
                    labourAuditLine.TheLine = 0;
                }

                return new ReturnDataString(WS.ClockEmployeeOnJob(dealerCode, EmpNo, bookingId, allowedTime, labourAuditLine.TheLine, workType, regNo, saleType), StatusType.OK, null, "Clocking_ClockOn");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "Clocking_ClockOn");
            }
            finally
            {
                WS.Dispose();
            }
        }
        public ReturnDataString Clocking_ClockOff(string dealerCode, int EmpNo, string status, string analysis
            , decimal allowedTime, string saleType, decimal milesTravelled, string notes)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                // Passes a fixed "Y" between analysis and allowedTime; all other values come from
                // the caller unchanged.
                return new ReturnDataString(WS.ClockEmployeeOffJob(dealerCode, EmpNo, status, analysis, "Y", allowedTime, saleType, milesTravelled, notes), StatusType.OK, null, "Clocking_ClockOff");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "Clocking_ClockOff");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Uploads a damage image under the given file name and returns the service's reply string.
        /// </summary>
        public ReturnDataString SaveVehicleDamage(string dealerCode, string fileName, byte[] damageImage)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataString(WS.SaveImageReturnString(dealerCode, fileName, damageImage), StatusType.OK, null, "SaveVehicleDamage");
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "SaveVehicleDamage");
            }
            finally
            {
                WS.Dispose();
            }
        }
        public ReturnDataTable GetVehicleDamageTypes(string dealerCode, string damageTemplate, string checkTypeCode)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                // Only the first table of the reply is kept. A reply with no tables throws inside
                // the try and comes back as Failed.
                return new ReturnDataTable(
                    WS.GetVehicleDamageTypes(dealerCode, damageTemplate, checkTypeCode).Tables[0],
                    StatusType.OK, null, "GetVehicleDamageTypes");
            }
            catch (Exception ex)
            {
                return new ReturnDataTable(null, StatusType.Failed, ex, "GetVehicleDamageTypes");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Returns the saved damage image for fileName, or the template image when there is none. A
        /// templateName of "" is replaced by "HP214"; null is passed on unchanged.
        /// </summary>
        public ReturnDataBytes GetVehicleDamageImage(string templateName, string dealerCode, string fileName, bool horizontal)
        {
            if (templateName == "")
            {
                templateName = "HP214";
            }


            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;

            byte[] damageImage = null;
            try
            {

                // The file name "IS000000000.Jpg" skips the per-file lookup and goes straight to
                // the template image; Cache_AddUser uses this to fetch only the template.
                if (fileName != "IS000000000.Jpg")
                {
                    damageImage = WS.GetVehicleDamageImageAndroid(templateName, dealerCode, fileName);
                }
                // A null reply from the per-file call also falls back to the template image, so a
                // missing saved image still yields a picture.
                if (damageImage == null)
                {
                    damageImage = WS.GetVehicleDamageTemplateImage(templateName, dealerCode, horizontal);
                }


                return new ReturnDataBytes(damageImage, StatusType.OK, null, "GetVehicleDamageImage");
            }
            catch (Exception ex)
            {
                return new ReturnDataBytes(null, StatusType.Failed, ex, "GetVehicleDamageImage");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Fetches the clocking labour lines for a booking; only the first table of the reply is
        /// returned.
        /// </summary>
        public ReturnDataTable GetClockingLabour(string dealerCode, int bookingId, string vehicleRegistration)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataTable(
                    WS.GetClockingLabour(dealerCode, bookingId, vehicleRegistration).Tables[0],
                    StatusType.OK, null, "GetClockingLabour");
            }
            catch (Exception ex)
            {
                return new ReturnDataTable(null, StatusType.Failed, ex, "GetClockingLabour");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Downloads the clocking reference tables and merges them into the cache by table name.
        /// dsCache is changed in place; the ref is never reassigned.
        /// </summary>
        public ReturnDataString GetClockingData(ref DataSet dsCache, string dealerCode)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            // This call and the other bulk downloads double the default timeout, to 30000 ms.
            WS.Timeout = DefaultWebServiceTimeOut * 2;
            DataSet dsClockingData;
            try
            {
                dsClockingData = WS.GetClockingData(dealerCode);
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "GetClockingData");
            }
            finally
            {
                WS.Dispose();
            }

            // Each table returned replaces the cached table of the same name; tables the reply
            // does not contain stay in the cache. Copy is needed because the table still belongs
            // to dsClockingData.
            foreach (DataTable dt in dsClockingData.Tables)
            {
                if (dsCache.Tables.Contains(dt.TableName))
                {
                    dsCache.Tables.Remove(dt.TableName);
                }
                dsCache.Tables.Add(dt.Copy());

            }
            // This code runs after the try/finally, so an exception while merging reaches the
            // caller instead of a Failed result.
            dsCache.AcceptChanges();
            SaveCache(dsCache);

            return new ReturnDataString("", StatusType.OK, null, "GetClockingData");
        }
        /// <summary>
        /// Fetches the employee's clocking log for the date range and merges its tables into the
        /// cache the same way as GetClockingData.
        /// </summary>
        public ReturnDataString GetEmployeeDailyClockingLog(ref DataSet dsCache, string dealerCode, int userId, DateTime startDate, DateTime endDate)
        {
            // Make sure we get details that have clocked off on the end date
            if (endDate.Hour == 0)
            {
                // Pushes an end time at hour 0 to the last second of that day. A time of 00:00:00
                // becomes 23:59:59 on the same day, while 00:30:00 becomes 00:29:59 on the next
                // day, because the added amounts are added to the existing minutes.
                endDate = endDate.AddHours(23); endDate = endDate.AddMinutes(59); endDate = endDate.AddSeconds(59);
            }

            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut * 2;
            DataSet dsClockingLog;
            try
            {
                dsClockingLog = WS.GetEmployeeDailyClockingLog(dealerCode, userId, startDate, endDate);
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "GetEmployeeDailyClockingLog");
            }
            finally
            {
                WS.Dispose();
            }

            foreach (DataTable dt in dsClockingLog.Tables)
            {
                if (dsCache.Tables.Contains(dt.TableName))
                {
                    dsCache.Tables.Remove(dt.TableName);
                }
                dsCache.Tables.Add(dt.Copy());

            }

            dsCache.AcceptChanges();
            SaveCache(dsCache);

            return new ReturnDataString("", StatusType.OK, null, "GetEmployeeDailyClockingLog");
        }
        /// <summary>
        /// Loads the inspection template for typeId into the cache, saves it and then makes sure
        /// the tyre size data is cached.
        /// </summary>
        public ReturnDataString GetInspectionData(ref DataSet dsCache, string dealerCode, int typeId)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut * 2;
            DataSet dsInspectionTemplate;
            try
            {
                dsInspectionTemplate = WS.GetInspectionTemplate(dealerCode, typeId);
            }
            catch (Exception ex)
            {
                return new ReturnDataString("", StatusType.Failed, ex, "GetInspectionData");
            }
            finally
            {
                WS.Dispose();
            }

            foreach (DataTable dt in dsInspectionTemplate.Tables)
            {
                if (dsCache.Tables.Contains(dt.TableName))
                {
                    dsCache.Tables.Remove(dt.TableName);
                }
                dsCache.Tables.Add(dt.Copy());
            }

            dsCache.AcceptChanges();
            SaveCache(dsCache);

            // The template tables are already saved at this point, so a tyre failure leaves them
            // cached.
            ReturnDataString rdsGetTyreData = GetTyreData(ref dsCache);
            if (rdsGetTyreData.Status == StatusType.Failed)
            {
                // The tyre error text already starts with "GetTyreData: ", and wrapping it again
                // gives "GetTyreData: GetTyreData: " followed by the original message.
                return new ReturnDataString("", StatusType.Failed, new System.Exception(rdsGetTyreData.ErrorMessage), "GetTyreData");
            }

            return new ReturnDataString("", StatusType.OK, null, "GetInspectionData");
        }
        /// <summary>
        /// Downloads tyre size data once per cache, then reuses it.
        /// </summary>
        public ReturnDataString GetTyreData(ref DataSet dsCache)
        {
            // Only a missing "TyreSize" table triggers the download; removing that table from the
            // cache forces a refresh. If TyreSize is already present, OK is returned at once.
            if (!dsCache.Tables.Contains("TyreSize"))
            {
                Service1 WS = new Service1();
                WS.Proxy = null;
                WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
                WS.Timeout = DefaultWebServiceTimeOut * 2;
                DataSet dsTyreSizes;

                try
                {
                    dsTyreSizes = WS.GetTyreSizeData();
                }
                catch (Exception ex)
                {
                    return new ReturnDataString("", StatusType.Failed, ex, "GetTyreData");
                }
                finally
                {
                    WS.Dispose();
                }

                foreach (DataTable dt in dsTyreSizes.Tables)
                {
                    if (dsCache.Tables.Contains(dt.TableName))
                    {
                        dsCache.Tables.Remove(dt.TableName);
                    }
                    dsCache.Tables.Add(dt.Copy());
                }

                dsCache.AcceptChanges();
                SaveCache(dsCache);
            }

            return new ReturnDataString("", StatusType.OK, null, "GetTyreData");
        }
        /// <summary>
        /// Same lookup as SearchBookingsById, but passes false for includeJobNo.
        /// </summary>
        public ReturnDataTable LoadBooking(int bookingId, string dealerCode)
        {
            return SearchBookingsById(bookingId, false, dealerCode);
        }
        /// <summary>
        /// Public entry point that passes true for includeJobNo.
        /// </summary>
        public ReturnDataTable SearchBookingsById(int bookingId, string dealerCode)
        {
            return SearchBookingsById(bookingId, true, dealerCode);
        }
        /// <summary>
        /// Shared implementation for both public booking id lookups, with the doubled timeout; only
        /// the first table of the reply is returned.
        /// </summary>
        private ReturnDataTable SearchBookingsById(int bookingId, bool includeJobNo, string dealerCode)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut * 2;
            try
            {
                return new ReturnDataTable(WS.GetBookingsById(dealerCode, bookingId, includeJobNo).Tables[0],
                    StatusType.OK, null, "SearchBookingsById");
            }
            catch (Exception ex)
            {
                return new ReturnDataTable(null, StatusType.Failed, ex, "SearchBookingsById");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Booking lookup by date-in, with the doubled timeout.
        /// </summary>
        public ReturnDataTable SearchBookingsByDateIn(DateTime dateIn, string dealerCode)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut * 2;
            try
            {
                return new ReturnDataTable(WS.GetBookingsByDateIn(dealerCode, dateIn).Tables[0],
                    StatusType.OK, null, "SearchBookingsByDateIn");
            }
            catch (Exception ex)
            {
                return new ReturnDataTable(null, StatusType.Failed, ex, "SearchBookingsByDateIn");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Booking lookup by registration number, with the default timeout.
        /// </summary>
        public ReturnDataTable SearchBookingsByRegNo(string regNo, string dealerCode)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;
            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataTable(WS.GetBookingsByRegNo(dealerCode, regNo).Tables[0],
                    StatusType.OK, null, "SearchBookingsByRegNo");
            }
            catch (Exception ex)
            {
                return new ReturnDataTable(null, StatusType.Failed, ex, "SearchBookingsByRegNo");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Passes an offset of 0, so it returns the device's local DateTime.Now.
        /// </summary>
        public DateTime ApproxServerTime()
        {
            long serverTimeOffsetTicks = 0;
            return ApproxServerTime(serverTimeOffsetTicks);
        }
        /// <summary>
        /// Subtracts a stored offset from the device clock. An offset of 1,200,000,000 ticks (2
        /// minutes at 100 ns per tick) gives a time 2 minutes earlier than the device. Zero returns
        /// DateTime.Now unchanged.
        /// </summary>
        public DateTime ApproxServerTime(long serverTimeOffsetTicks)
        {
            if (serverTimeOffsetTicks == 0)
            {
                return DateTime.Now;
            }

            return DateTime.Now.Subtract(new TimeSpan(serverTimeOffsetTicks));
        }
        /// <summary>
        /// Uses the parameterless overload, so no server offset is applied to elapsed time.
        /// </summary>
        public TimeSpan TimeElapsed(DateTime dateTimeOn)
        {
            return ApproxServerTime().Subtract(dateTimeOn);
        }
        /// <summary>
        /// Adds hours already booked to the time elapsed since dateTimeOn. For example, 1.5 hours
        /// taken plus 15 minutes elapsed gives 1.75 hours, shown as 01:45:00.
        /// </summary>
        public TimeSpan TimeElapsedTotal(DateTime dateTimeOn, decimal hoursAlreadyTaken)
        {
            return TimeSpan.FromHours(Convert.ToDouble(hoursAlreadyTaken) + TimeElapsed(dateTimeOn).TotalHours);
        }
        /// <summary>
        /// The row must hold a DateTime in DateTimeOn and a decimal in LineTimeTaken; a DBNull in
        /// either makes the cast throw InvalidCastException.
        /// </summary>
        public TimeSpan TimeElapsedTotal(DataRow user)
        {
            return TimeElapsedTotal((DateTime)user["DateTimeOn"], (decimal)user["LineTimeTaken"]);
        }
        /// <summary>
        /// Allowed hours minus total hours used, which goes negative on overrun. Allowed 2.0 with
        /// 1.75 used gives 0.25 hours; allowed 1.0 with 1.75 used gives -0.75 hours.
        /// </summary>
        public TimeSpan TimeRemaining(DateTime dateTimeOn, decimal hoursAlreadyTaken, decimal allowed)
        {
            return TimeSpan.FromHours(Convert.ToDouble(allowed) - TimeElapsedTotal(dateTimeOn, hoursAlreadyTaken).TotalHours);
        }
        /// <summary>
        /// Formats a span as hours:minutes:seconds. Hours are not limited to 24, so 30 hours gives
        /// "30:00:00" and 100 hours or more prints three digits.
        /// </summary>
        public string ToTimeTotalString(TimeSpan time)
        {
            // The magnitude is formatted first so each part is positive. For -0.75 hours:
            // floor(|TotalHours|) is 0, |Minutes| is 45 and |Seconds| is 0, which gives
            // "00:45:00". InvariantCulture fixes the digits and separators.
            String strTime = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:00}:{1:00}:{2:00}", Math.Floor(Math.Abs(time.TotalHours)), Math.Abs(time.Minutes), Math.Abs(time.Seconds));
            // The sign is added only when the whole seconds are negative and the text is not all
            // zero. -2700 s becomes "-00:45:00", while -0.4 s floors to -1 but prints "00:00:00",
            // so no sign is shown.
            if (Math.Floor(time.TotalSeconds) < 0 && strTime != "00:00:00")
            {
                strTime = "-" + strTime;
            }
            return strTime;
        }
        /// <summary>
        /// Row form of TimeRemaining. It reads Allowed from the row as a decimal, so DBNull there
        /// throws like the other casts.
        /// </summary>
        public TimeSpan TimeRemaining(DataRow user)
        {
            return TimeRemaining((DateTime)user["DateTimeOn"], (decimal)user["LineTimeTaken"], (decimal)user["Allowed"]);
        }
        /// <summary>
        /// Same as the row overload, but with a caller-supplied allowed value in place of the row's
        /// Allowed column.
        /// </summary>
        public TimeSpan TimeRemaining(DataRow user, decimal allowed)
        {
            return TimeRemaining((DateTime)user["DateTimeOn"], (decimal)user["LineTimeTaken"], allowed);
        }
        /// <summary>
        /// Puts the logged-in user into the cache as a one-row "Users" table with an extra
        /// VehicleDamage byte[] column that holds the damage template image. Returns "" on success
        /// or a localised failure message followed by the template name.
        /// </summary>
        public string Cache_AddUser(ref DataSet dsCache, DataRow drUser, Context cont)
        {
            DataTable dtUser;

            // The old Users table is removed before the image is fetched. If the fetch fails, the
            // method returns without adding the new table, so the cache is left with no Users
            // table.
            if (dsCache.Tables.Contains("Users"))
            {
                dsCache.Tables.Remove("Users");
            }

            // Clone gives the schema only; importing drUser makes a detached copy that can be
            // renamed and extended without changing the source table.
            dtUser = drUser.Table.Clone();
            dtUser.TableName = "Users";
            dtUser.Rows.Clear();
            dtUser.ImportRow(drUser);
            // The column is added after the import, so it starts as DBNull until the image is
            // assigned below.
            dtUser.Columns.Add(new DataColumn("VehicleDamage", Type.GetType("System.Byte[]")));

            string TemplateName = "HP214";
            // A DBNull PDAModel is not null, so TemplateName becomes "". GetVehicleDamageImage
            // then swaps "" for "HP214", but a failure message would show the empty name. A
            // missing column throws here, outside the try.
            if (dtUser.Rows[0]["PDAModel"] != null)
            {
                TemplateName = dtUser.Rows[0]["PDAModel"].ToString();
            }
            try
            {
                // The fixed file name makes GetVehicleDamageImage skip the per-file lookup and
                // return the template image.
                ReturnDataBytes rdb = GetVehicleDamageImage(TemplateName, dtUser.Rows[0]["Dealer"].ToString(), "IS000000000.Jpg", false);
                if (rdb.Status == StatusType.Failed)
                {
                    // Failures from a Failed status and from thrown exceptions produce the same
                    // message.
                    return cont.GetString(Resource.String.GetVehicleDamageImageFailureWithTemplateList) + TemplateName;
                }
                dtUser.Rows[0]["VehicleDamage"] = rdb.ReturnValue;
            }
            catch
            {
                return cont.GetString(Resource.String.GetVehicleDamageImageFailureWithTemplateList) + TemplateName;
            }



            // The cache is saved only on success, after the image is stored in the row.
            dsCache.Tables.Add(dtUser);
            dsCache.AcceptChanges();
            SaveCache(dsCache);

            return "";
        }
        /// <summary>
        /// Requires a cached Users row with the image set; a DBNull in VehicleDamage makes the
        /// byte[] cast throw.
        /// </summary>
        public byte[] Cache_VehicleDamageImage(DataSet dsCache)
        {
            return (byte[])dsCache.Tables["Users"].Rows[0]["VehicleDamage"];
        }
        /// <summary>
        /// Replaces the cached "Bookings" table with a one-row copy of drBooking and saves the
        /// cache.
        /// </summary>
        public void Cache_AddBooking(ref DataSet dsCache, DataRow drBooking)
        {
            if (dsCache.Tables.Contains("Bookings"))
            {
                dsCache.Tables.Remove("Bookings");
            }

            DataTable dtBookings = drBooking.Table.Clone();
            dtBookings.TableName = "Bookings";
            dtBookings.Rows.Clear();
            dtBookings.ImportRow(drBooking);
            dsCache.Tables.Add(dtBookings);
            dsCache.AcceptChanges();
            SaveCache(dsCache);
        }
        /// <summary>
        /// Copies every table from dsInspectionDetails into the cache, replacing same-named tables,
        /// then drops ISPart and ISLabour and saves.
        /// </summary>
        public void Cache_AddInspectionDetails(ref DataSet dsCache, DataSet dsInspectionDetails)
        {
            DataTable dtDest;

            foreach (DataTable dt in dsInspectionDetails.Tables)
            {
                if (dsCache.Tables.Contains(dt.TableName))
                {
                    dsCache.Tables.Remove(dt.TableName);
                }
                // Copy keeps the source name; the table is copied because it still belongs to
                // dsInspectionDetails.
                dtDest = dt.Copy();
                dtDest.TableName = dt.TableName;
                dsCache.Tables.Add(dtDest);
            }

            // Remove Parts and labours
            if (dsCache.Tables.Contains("ISPart"))
            {
                // These removals run after the merge, so any ISPart or ISLabour table that came
                // with the details is dropped as well.
                dsCache.Tables.Remove("ISPart");
            }
            if (dsCache.Tables.Contains("ISLabour"))
            {
                dsCache.Tables.Remove("ISLabour");
            }

            dsCache.AcceptChanges();
            SaveCache(dsCache);
        }
        /// <summary>
        /// Same single-row replacement as Cache_AddBooking, for the "ISHeader" table.
        /// </summary>
        public void Cache_AddInspectionHeader(ref DataSet dsCache, DataRow drHeader)
        {
            if (dsCache.Tables.Contains("ISHeader"))
            {
                dsCache.Tables.Remove("ISHeader");
            }

            DataTable dtISHeader = drHeader.Table.Clone();
            dtISHeader.TableName = "ISHeader";
            dtISHeader.Rows.Clear();

            dtISHeader.ImportRow(drHeader);
            dsCache.Tables.Add(dtISHeader);
            dsCache.AcceptChanges();
            SaveCache(dsCache);
        }
        /// <summary>
        /// Same single-row replacement, for the "Dealers" table.
        /// </summary>
        public void Cache_AddDealer(ref DataSet dsCache, DataRow drDealer)
        {
            if (dsCache.Tables.Contains("Dealers"))
            {
                dsCache.Tables.Remove("Dealers");
            }

            DataTable dtDealer = drDealer.Table.Clone();
            dtDealer.TableName = "Dealers";
            dtDealer.Rows.Clear();

            dtDealer.ImportRow(drDealer);
            dsCache.Tables.Add(dtDealer);
            dsCache.AcceptChanges();
            SaveCache(dsCache);
        }
        /// <summary>
        /// Reads the first row only; a DBNull value comes back as "". A missing table or an empty
        /// table throws.
        /// </summary>
        public string Cache_TableField(DataSet dsCache, string tableName, string fieldName)
        {
            return dsCache.Tables[tableName].Rows[0][fieldName].ToString();
        }
        /// <summary>
        /// Returns the Workshop WorkType code associated with the provided description
        /// </summary>
        /// <returns></returns>
        public string Cache_WorkTypeCode(DataSet dsCache, string workTypeDescription)
        {
            // Single quotes in the description are doubled so they fit the Select filter literal.
            // If no row matches, [0] throws IndexOutOfRangeException.
            return dsCache.Tables["WorkType"].Select("Description='" + workTypeDescription.Replace("'", "''") + "'")[0]["WorkType"].ToString();
        }
        /// <summary>
        /// Returns the Inspection WorkType code associated with the provided description
        /// </summary>
        /// <returns></returns>
        public Int32 Cache_InspectionWorkTypeCode(DataSet dsCache, string workTypeDescription)
        {
            // Looks up Id by exact Description match in ISWorkType; no match throws when [0] is
            // read.
            return Convert.ToInt32(dsCache.Tables["ISWorkType"].Select("Description='" + workTypeDescription + "'")[0]["Id"].ToString());
        }
        /// <summary>
        /// Returns TypeId as a string for an exact Name match in ISInspectionType; no match throws.
        /// </summary>
        public string Cache_InspectionTypeId(DataSet dsCache, string inspectionDescription)
        {
            return dsCache.Tables["ISInspectionType"].Select("Name='" + inspectionDescription + "'")[0]["TypeId"].ToString();
        }
        /// <summary>
        /// Returns the Code column as an int for an exact Description match; no match throws.
        /// </summary>
        public Int32 Cache_NonProductiveTypeCode(DataSet dsCache, string nonProductiveTypeDescription)
        {
            return Convert.ToInt32(dsCache.Tables["NonProductiveType"].Select("Description='" + nonProductiveTypeDescription + "'")[0]["Code"]);
        }
        /// <summary>
        /// Returns the Code column as a string for an exact Description match; no match throws.
        /// </summary>
        public string Cache_BookingStatusCode(DataSet dsCache, string bookingStatusDescription)
        {
            return dsCache.Tables["BookingStatus"].Select("Description='" + bookingStatusDescription + "'")[0]["Code"].ToString();
        }
        public Int32 Cache_InspectionTyreTypeId(DataSet dsCache, Int32 pressureId)
        {
            // Pressure id 0 returns 0 without touching ISPressureType, so a tyre with no pressure
            // set needs no cached row.
            if (pressureId == 0)
            {
                return 0;
            }
            return Convert.ToInt32(dsCache.Tables["ISPressureType"].Select("PressureId=" + pressureId.ToString())[0]["TyreTypeId"].ToString());
        }
        /// <summary>
        /// Finds the damage type row by DamageType, with quotes doubled; no match throws.
        /// </summary>
        public DataRow Cache_VehicleDamageRow(DataSet dsCache, string vehicleDamageDescription)
        {
            return dsCache.Tables["VehicleDamageTypes"].Select("DamageType='" + vehicleDamageDescription.Replace("'", "''") + "'")[0];
        }
        /// <summary>
        /// Returns the first ISSubSectionsMinMax row whose Details equals the text, or null when
        /// none does, instead of throwing.
        /// </summary>
        public DataRow Cache_MinMaxRow(DataSet dsCache, string details)
        {
            // The Select runs twice: once to test for a match and once to return the row.
            if (dsCache.Tables["ISSubSectionsMinMax"].Select("Details='" + details + "'").Length == 0)
            {
                return null;
            }

            return dsCache.Tables["ISSubSectionsMinMax"].Select("Details='" + details + "'")[0];
        }
        /// <summary>
        /// Matches section, subsection and the outcome text (quotes doubled); no match throws.
        /// </summary>
        public DataRow Cache_InspectionOutcomeRow(DataSet dsCache, Int32 sectionId, Int32 subSectionId, string outcomeDescription)
        {
            return dsCache.Tables["ISOutcome"].Select("SectionId=" + sectionId.ToString() + " AND SubSectionId=" + subSectionId.ToString() + " AND Details='" + outcomeDescription.Replace("'", "''") + "'")[0];
        }
        /// <summary>
        /// Same key lookup as above but by OutcomeId, returning null when no row matches.
        /// </summary>
        public DataRow Cache_InspectionOutcomeRowByOutcomeId(DataSet dsCache, Int32 sectionId, Int32 subSectionId, Int32 outcomeId)
        {
            DataRow[] dr = dsCache.Tables["ISOutcome"].Select("SectionId=" + sectionId.ToString() + " AND SubSectionId=" + subSectionId + " AND OutcomeId=" + outcomeId);
            if (dr.Length == 0)
            {
                return null;
            }
            return dr[0];
        }
        /// <summary>
        /// Returns every outcome row for the section and subsection; the array is empty when there
        /// is none.
        /// </summary>
        public DataRow[] Cache_InspectionOutcomeRows(DataSet dsCache, Int32 sectionId, Int32 subSectionId)
        {
            return dsCache.Tables["ISOutcome"].Select("SectionId=" + sectionId.ToString() + " AND SubSectionId=" + subSectionId.ToString());
        }
        /// <summary>
        /// Finds the pressure row by tyre type and description text; no match throws.
        /// </summary>
        public DataRow Cache_InspectionTyrePressureRow(DataSet dsCache, Int32 tyreTypeId, string pressureDescription)
        {
            return dsCache.Tables["ISPressureType"].Select("TyreTypeId=" + tyreTypeId.ToString() + " AND PressureDesc='" + pressureDescription + "'")[0];
        }
        /// <summary>
        /// Returns whatever DataSet app currently holds; SaveCache is the only place in this class
        /// that sets it.
        /// </summary>
        public DataSet GetCache()
        {
            return app.getCache();
        }
        /// <summary>
        /// AcceptChanges marks every row Unchanged before the DataSet is stored, so the stored
        /// cache has no pending row states.
        /// </summary>
        public void SaveCache(DataSet ds)
        {
            ds.AcceptChanges();
            app.setCache(ds);
        }
        /// <summary>
        /// Writes the downloaded package bytes to the public Downloads directory and returns the
        /// file, so it can be opened from there.
        /// </summary>
        public Java.IO.File SaveApplicationUpdate(byte[] buf)
        {

            // Passing "" as the child name makes the File point at the Downloads directory itself,
            // which is created if it does not exist.
            Java.IO.File downloadsDir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads), "");
            if (!downloadsDir.Exists())
            {
                downloadsDir.Mkdirs();
            }

            // Any earlier copy is deleted first because FileMode.CreateNew below throws
            // IOException if the file still exists.
            Java.IO.File apkFile = new Java.IO.File(downloadsDir, "Aftersales.apk-Signed.apk");
            if (apkFile.Exists())
            {
                apkFile.Delete();
            }

            // The using block disposes the stream even if Write throws; the explicit Close inside
            // it does no further work.
            using (FileStream fs = new FileStream(apkFile.AbsolutePath, FileMode.CreateNew))
            {
                fs.Write(buf, 0, buf.Length);
                fs.Close();
            }

            return apkFile;
        }
        /// <summary>
        /// Returns the service's authentication string, or "Connection error" when the call throws.
        /// The same text comes back for timeouts and for other failures.
        /// </summary>
        public string AuthLogin(int userId, string password)
        {
            // Clears pooled connections to the server so the login does not reuse one left over
            // from an earlier failure.
            ResetConnection();
            using (Service1 WS = new Service1())
            {
                WS.Proxy = null;

                // Cure for connection refusal.
                WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
                WS.Timeout = DefaultWebServiceTimeOut;
                // A first call with the short timeout opens a connection; any error from it is
                // ignored and the login is tried anyway.
                try { WS.Hello(); }
                catch { }

                // The longer timeout lets a slow login finish, and when the server is down the
                // user gets the error after 30 seconds.
                WS.Timeout = 30000; // A bit longer so that they know connection is down, also this may take a while
                try
                {
                    // The using block disposes the client after return, so no finally is needed
                    // here.
                    return WS.AuthenticateUser(userId, password);
                }
                catch 
                { 
                    return "Connection error";
                } 
            }
        }
        /// <summary>
        /// Resets the connection like AuthLogin, then returns the full dealers DataSet for the
        /// agent.
        /// </summary>
        public ReturnDataSet GetDealers(int agentID)
        {
            ResetConnection();
            using (Service1 WS = new Service1())
            {
                WS.Proxy = null;

                WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
                WS.Timeout = DefaultWebServiceTimeOut;
                try
                {
                    return new ReturnDataSet(WS.GetDealers(agentID),
                        StatusType.OK, null, "GetDealers");
                }
                catch (Exception ex)
                {
                    return new ReturnDataSet(null, StatusType.Failed, ex, "GetDealers");
                }
            }
        }
        /// <summary>
        /// Returns the whole DataSet from GetInspectionUserAccount; the caller picks out the tables
        /// it needs.
        /// </summary>
        public ReturnDataSet GetInspectionUserAccount(string dealerCode, int userId)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataSet(WS.GetInspectionUserAccount(dealerCode, userId),
                    StatusType.OK, null, "GetInspectionUserAccount");
            }
            catch (Exception ex)
            {
                return new ReturnDataSet(null, StatusType.Failed, ex, "GetInspectionUserAccount");
            }
            finally
            {
                WS.Dispose();
            }
        }

        /// <summary>
        /// Returns the whole DataSet from GetProAlignSettingsAndUnmappedData for the given type,
        /// booking and registration number.
        /// </summary>
        public ReturnDataSet GetProAlignSettingsAndUnmappedData(string dealerCode, int typeId, int booking, string regNo)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataSet(WS.GetProAlignSettingsAndUnmappedData(dealerCode, typeId, booking, regNo),
                    StatusType.OK, null, "GetProAlignSettingsAndUnmappedData");
            }
            catch (Exception ex)
            {
                return new ReturnDataSet(null, StatusType.Failed, ex, "GetProAlignSettingsAndUnmappedData");
            }
            finally
            {
                WS.Dispose();
            }
        }

        public ReturnDataString UpdateProAlignDataHeaderId(string dealerCode, int booking, string regNo, int headerId)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            // The value stays "" when the call throws, so a Failed result carries an empty
            // ReturnValue.
            string rowsAffected = "";
            try
            {
                rowsAffected = WS.UpdateProAlignDataHeaderId(dealerCode, booking, regNo, headerId);
                return new ReturnDataString(rowsAffected,
                    StatusType.OK, null, "UpdateProAlignDataHeaderId");
            }
            catch (Exception ex)
            {
                return new ReturnDataString(rowsAffected, StatusType.Failed, ex, "UpdateProAlignDataHeaderId");
            }
            finally
            {
                WS.Dispose();
            }
        }

        /// <summary>
        /// Fetches the header record for a booking and registration number, passing the fixed "H"
        /// argument.
        /// </summary>
        public ReturnDataRow GetInspectionHeader(string dealerCode, Int32 bookingId, string regNo)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            DataRow dr = null;
            try
            {
                // Only the first table is read, and of it only the first row.
                DataTable dt = WS.GetInspectionHeader(dealerCode, bookingId, regNo, "H").Tables[0];
                if (dt.Rows.Count != 0)
                {
                    dr = dt.Rows[0];
                }
                // When no header exists the status is still OK but ReturnValue is null, so callers
                // must check both.
                return new ReturnDataRow(dr, StatusType.OK, null, "GetInspectionHeader");
            }
            catch (Exception ex)
            {
                return new ReturnDataRow(null, StatusType.Failed, ex, "GetInspectionHeader");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Builds a standalone "ISHeader" table with the full client-side schema and defaults, adds
        /// one row filled from the arguments and returns it; row.Table gives the table.
        /// </summary>
        public DataRow NewInspectionHeader(string dealerCode, string regNo, string vehDesc, string custName, Int32 bookingId, Int32 jobNo, Int32 techNo)
        {
            DataTable dt = new DataTable("ISHeader");

            dt.Columns.Add("Id", Type.GetType("System.Int32"));
            dt.Columns["Id"].AllowDBNull = false;
            dt.Columns["Id"].Unique = true;
            dt.Columns["Id"].DefaultValue = 0;
            dt.Columns.Add("TypeId", Type.GetType("System.Int32"));
            dt.Columns["TypeId"].DefaultValue = 0;
            dt.Columns.Add("Booking", Type.GetType("System.Int32"));
            dt.Columns["Booking"].DefaultValue = 0;
            dt.Columns.Add("RegNo", Type.GetType("System.String"));
            dt.Columns["RegNo"].DefaultValue = "";
            dt.Columns.Add("VehDesc", Type.GetType("System.String"));
            dt.Columns["VehDesc"].DefaultValue = "";
            dt.Columns.Add("CustName", Type.GetType("System.String"));
            dt.Columns["CustName"].DefaultValue = "";
            dt.Columns.Add("Mileage", Type.GetType("System.Int32"));
            dt.Columns["Mileage"].DefaultValue = 0;
            dt.Columns.Add("NextServ", Type.GetType("System.DateTime"));
            // Unset date columns default to one fixed sentinel DateTime, the same value
            // GetInspectionStatus compares against to decide whether a step has been done. Created
            // uses a different fixed default.
            dt.Columns["NextServ"].DefaultValue = new DateTime(1900, 1, 1);
            // Unspecified mode stops DataSet serialisation from converting these values between
            // local time and UTC.
            dt.Columns["NextServ"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("NextMot", Type.GetType("System.DateTime"));
            dt.Columns["NextMot"].DefaultValue = new DateTime(1900, 1, 1);
            dt.Columns["NextMot"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("Created", Type.GetType("System.DateTime"));
            dt.Columns["Created"].DefaultValue = new DateTime(1902, 1, 1);
            dt.Columns["Created"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("Tech", Type.GetType("System.Int32"));
            dt.Columns["Tech"].DefaultValue = 0;
            dt.Columns.Add("hcType", Type.GetType("System.Int32"));
            dt.Columns["hcType"].DefaultValue = 0;
            dt.Columns.Add("Advisor", Type.GetType("System.Int32"));
            dt.Columns["Advisor"].DefaultValue = 0;
            dt.Columns.Add("CarImage", Type.GetType("System.Byte[]"));
            dt.Columns.Add("InputStarted", Type.GetType("System.DateTime"));
            dt.Columns["InputStarted"].DefaultValue = new DateTime(1900, 1, 1);
            dt.Columns["InputStarted"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("InputCompleted", Type.GetType("System.DateTime"));
            dt.Columns["InputCompleted"].DefaultValue = new DateTime(1900, 1, 1);
            dt.Columns["InputCompleted"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("PartsAssistance", Type.GetType("System.Boolean"));
            dt.Columns["PartsAssistance"].DefaultValue = false;
            dt.Columns.Add("LabourIdentified", Type.GetType("System.DateTime"));
            dt.Columns["LabourIdentified"].DefaultValue = new DateTime(1900, 1, 1);
            dt.Columns["LabourIdentified"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("PartsIdentified", Type.GetType("System.DateTime"));
            dt.Columns["PartsIdentified"].DefaultValue = new DateTime(1900, 1, 1);
            dt.Columns["PartsIdentified"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("InspectionClosed", Type.GetType("System.DateTime"));
            dt.Columns["InspectionClosed"].DefaultValue = new DateTime(1900, 1, 1);
            dt.Columns["InspectionClosed"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("FollowUpCompleted", Type.GetType("System.DateTime"));
            dt.Columns["FollowUpCompleted"].DefaultValue = new DateTime(1900, 1, 1);
            dt.Columns["FollowUpCompleted"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("PartsRequired", Type.GetType("System.Boolean"));
            dt.Columns["PartsRequired"].DefaultValue = false;
            dt.Columns.Add("InspectionPrinted", Type.GetType("System.DateTime"));
            dt.Columns["InspectionPrinted"].DefaultValue = new DateTime(1900, 1, 1);
            dt.Columns["InspectionPrinted"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("JobNo", Type.GetType("System.Int32"));
            dt.Columns["JobNo"].DefaultValue = 0;
            dt.Columns.Add("DealerCode", Type.GetType("System.String"));
            dt.Columns["DealerCode"].DefaultValue = "";
            dt.Columns.Add("NewTyre", Type.GetType("System.Boolean"));
            dt.Columns["NewTyre"].DefaultValue = true;
            dt.Columns.Add("Marque", Type.GetType("System.String"));
            dt.Columns["Marque"].DefaultValue = "";
            dt.Columns.Add("PrevHeaderId", Type.GetType("System.Int32"));
            dt.Columns["PrevHeaderId"].DefaultValue = 0;
            dt.Columns.Add("PrevHeaderTypeMatch", Type.GetType("System.Boolean"));
            dt.Columns["PrevHeaderTypeMatch"].DefaultValue = false;
            dt.Columns.Add("TyresIdentified", Type.GetType("System.DateTime"));
            dt.Columns["TyresIdentified"].DefaultValue = new DateTime(1900, 1, 1);
            dt.Columns["TyresIdentified"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("ExtStatus", Type.GetType("System.Int32"));
            dt.Columns["ExtStatus"].DefaultValue = 0;
            // Committing the empty schema before adding the row leaves the new row in the Added
            // state.
            dt.AcceptChanges();

            // The other columns take their defaults; Id starts at 0 and is unique within this
            // one-row table.
            DataRow dr = dt.NewRow();
            dr["DealerCode"] = dealerCode;
            dr["RegNo"] = regNo;
            dr["CustName"] = custName;
            dr["VehDesc"] = vehDesc;
            dr["Booking"] = bookingId;
            dr["JobNo"] = jobNo;
            dr["Tech"] = techNo;
            dt.Rows.Add(dr);

            return dr;
        }
        /// <summary>
        /// Builds a one-row "ISItem" table with defaults and the next free ItemId taken from the
        /// cached ISItem table. The row is not added to the cache; the caller must add it.
        /// </summary>
        public DataRow NewInspectionItem(ref DataSet dsCache, int headerId, int sectionId, int subSectionId, string subSectionDetails, int hcType)
        {
            DataTable dt = new DataTable("ISItem");

            dt.Columns.Add("Id", Type.GetType("System.Int32"));
            dt.Columns["Id"].AllowDBNull = false;
            dt.Columns["Id"].DefaultValue = 0;
            dt.Columns.Add("ItemId", Type.GetType("System.Int32"));
            dt.Columns["ItemId"].DefaultValue = 0;
            dt.Columns.Add("SubSectionDetails", Type.GetType("System.String"));
            dt.Columns["SubSectionDetails"].DefaultValue = "";
            dt.Columns.Add("Details", Type.GetType("System.String"));
            dt.Columns["Details"].DefaultValue = "";
            dt.Columns.Add("SectionId", Type.GetType("System.Int32"));
            dt.Columns["SectionId"].DefaultValue = 0;
            dt.Columns.Add("SubSectionId", Type.GetType("System.Int32"));
            dt.Columns["SubSectionId"].DefaultValue = 0;
            dt.Columns.Add("OutcomeId", Type.GetType("System.Int32"));
            dt.Columns["OutcomeId"].DefaultValue = 0;
            dt.Columns.Add("FollNum", Type.GetType("System.Int32"));
            dt.Columns["FollNum"].DefaultValue = 0;
            dt.Columns.Add("FollDate", Type.GetType("System.DateTime"));
            dt.Columns["FollDate"].DefaultValue = new DateTime(1900, 1, 1);
            dt.Columns["FollDate"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.Columns.Add("FollType", Type.GetType("System.Int32"));
            dt.Columns["FollType"].DefaultValue = 0;
            dt.Columns.Add("RAG", Type.GetType("System.Int32"));
            dt.Columns["RAG"].DefaultValue = 0;
            dt.Columns.Add("InnerId", Type.GetType("System.Int32"));
            dt.Columns["InnerId"].DefaultValue = 0;
            dt.Columns.Add("MiddleId", Type.GetType("System.Int32"));
            dt.Columns["MiddleId"].DefaultValue = 0;
            dt.Columns.Add("OuterId", Type.GetType("System.Int32"));
            dt.Columns["OuterId"].DefaultValue = 0;
            dt.Columns.Add("Deleted", Type.GetType("System.Boolean"));
            dt.Columns["Deleted"].DefaultValue = false;
            dt.Columns.Add("hcType", Type.GetType("System.Int32"));
            dt.Columns["hcType"].DefaultValue = 0;
            dt.Columns.Add("hcOutcome", Type.GetType("System.Int32"));
            dt.Columns["hcOutcome"].DefaultValue = 0;
            dt.Columns.Add("NSInnerId", Type.GetType("System.Int32"));
            dt.Columns["NSInnerId"].DefaultValue = 0;
            dt.Columns.Add("NSOuterId", Type.GetType("System.Int32"));
            dt.Columns["NSOuterId"].DefaultValue = 0;
            dt.Columns.Add("OSInnerId", Type.GetType("System.Int32"));
            dt.Columns["OSInnerId"].DefaultValue = 0;
            dt.Columns.Add("OSOuterId", Type.GetType("System.Int32"));
            dt.Columns["OSOuterId"].DefaultValue = 0;
            dt.Columns.Add("PartsAssistance", Type.GetType("System.Boolean"));
            dt.Columns["PartsAssistance"].DefaultValue = false;
            dt.Columns.Add("NoParts", Type.GetType("System.Boolean"));
            dt.Columns["NoParts"].DefaultValue = false;
            dt.Columns.Add("NoLabour", Type.GetType("System.Boolean"));
            dt.Columns["NoLabour"].DefaultValue = false;
            dt.Columns.Add("NewRecord", Type.GetType("System.Boolean"));
            dt.Columns["NewRecord"].DefaultValue = true;
            dt.Columns.Add("VideoStatus", Type.GetType("System.Int32"));
            dt.Columns["VideoStatus"].DefaultValue = 0;
            dt.AcceptChanges();

            // Numbering starts at 1 when there is no cached ISItem table.
            int newItemId = 1;
            if (dsCache.Tables.Contains("ISItem"))
            {
                // On an empty table, Compute returns DBNull.Value instead of a number.
                Object maxItemId = dsCache.Tables["ISItem"].Compute("MAX(ItemId)", string.Empty);
                // If the highest cached ItemId is 7, the new item gets 8; DBNull gives 1. Math.Max
                // keeps the result at least 1, so a maximum of -3 gives 1 rather than -2.
                newItemId = Math.Max(1, (maxItemId == DBNull.Value) ? 1 : Convert.ToInt32(maxItemId) + 1);
            }
            DataRow dr = dt.NewRow();
            dr["Id"] = headerId;
            dr["ItemId"] = newItemId;
            dr["SectionId"] = sectionId;
            dr["SubSectionId"] = subSectionId;
            dr["SubSectionDetails"] = subSectionDetails;
            dr["hcType"] = hcType;
            dt.Rows.Add(dr);

            return dr;
        }
        /// <summary>
        /// Builds a one-row "ISLabour" row for the header and item. It numbers LabourId in the same
        /// way as ItemId, from the cached ISLabour table.
        /// </summary>
        public DataRow NewInspectionLabour(ref DataSet dsCache, int headerId, int itemId, DataRow drISLabourDefault)
        {
            DataTable dt = new DataTable("ISLabour");

            dt.Columns.Add("Id", Type.GetType("System.Int32"));
            dt.Columns["Id"].AllowDBNull = false;
            dt.Columns["Id"].DefaultValue = 0;
            dt.Columns.Add("ItemId", Type.GetType("System.Int32"));
            dt.Columns["ItemId"].AllowDBNull = false;
            dt.Columns["ItemId"].DefaultValue = 0;
            dt.Columns.Add("LabourId", Type.GetType("System.Int32"));
            dt.Columns["LabourId"].AllowDBNull = false;
            dt.Columns["LabourId"].DefaultValue = 0;
            dt.Columns.Add("Details", Type.GetType("System.String"));
            dt.Columns["Details"].DefaultValue = "";
            dt.Columns.Add("Allowed", Type.GetType("System.Decimal"));
            dt.Columns["Allowed"].DefaultValue = 0;
            dt.Columns.Add("Price", Type.GetType("System.Decimal"));
            dt.Columns["Price"].DefaultValue = 0;
            dt.Columns.Add("RepairCode", Type.GetType("System.String"));
            dt.Columns["RepairCode"].DefaultValue = "";
            dt.Columns.Add("Discount", Type.GetType("System.Decimal"));
            dt.Columns["Discount"].DefaultValue = 0;
            dt.Columns.Add("NetPrice", Type.GetType("System.Decimal"));
            dt.Columns["NetPrice"].DefaultValue = 0;
            dt.Columns.Add("Rate", Type.GetType("System.Decimal"));
            dt.Columns["Rate"].DefaultValue = 0;
            dt.Columns.Add("LabourRate", Type.GetType("System.String"));
            dt.Columns["LabourRate"].DefaultValue = 0;
            dt.AcceptChanges();

            // Same rule as items: 1 when the table is absent or empty, otherwise the cached
            // maximum plus 1, and never below 1.
            int newLabourId = 1;
            if (dsCache.Tables.Contains("ISLabour"))
            {
                Object maxLabourId = dsCache.Tables["ISLabour"].Compute("MAX(LabourId)", string.Empty);
                newLabourId = Math.Max(1, (maxLabourId == DBNull.Value) ? 1 : Convert.ToInt32(maxLabourId) + 1);
            }
            DataRow dr = dt.NewRow();
            dr["Id"] = headerId;
            dr["ItemId"] = itemId;
            dr["LabourId"] = newLabourId;
            // With a default row, the eight named fields are copied from it. It must have all of
            // them, or the indexer throws ArgumentException.
            if (drISLabourDefault != null)
            {
                foreach (string field in "Details,Allowed,Price,RepairCode,Discount,NetPrice,Rate,LabourRate".Split(",".ToCharArray()))
                {
                    dr[field] = drISLabourDefault[field];
                }
            }
            dt.Rows.Add(dr);

            return dr;
        }
        /// <summary>
        /// Builds a one-row "ISPart" row linked to header, item and labour ids. It numbers PartId
        /// from the cached ISPart table in the same way.
        /// </summary>
        public DataRow NewInspectionPart(ref DataSet dsCache, int headerId, int itemId, int labourId, DataRow drISPartDefault)
        {
            DataTable dt = new DataTable("ISPart");

            dt.Columns.Add("Id", Type.GetType("System.Int32"));
            dt.Columns["Id"].AllowDBNull = false;
            dt.Columns["Id"].DefaultValue = 0;
            dt.Columns.Add("ItemId", Type.GetType("System.Int32"));
            dt.Columns["ItemId"].AllowDBNull = false;
            dt.Columns["ItemId"].DefaultValue = 0;
            dt.Columns.Add("PartId", Type.GetType("System.Int32"));
            dt.Columns["PartId"].AllowDBNull = false;
            dt.Columns["PartId"].DefaultValue = 0;
            dt.Columns.Add("PartNo", Type.GetType("System.String"));
            dt.Columns["PartNo"].DefaultValue = "";
            dt.Columns.Add("Details", Type.GetType("System.String"));
            dt.Columns["Details"].DefaultValue = "";
            dt.Columns.Add("Qty", Type.GetType("System.Decimal"));
            dt.Columns["Qty"].DefaultValue = 0;
            dt.Columns.Add("Price", Type.GetType("System.Decimal"));
            dt.Columns["Price"].DefaultValue = 0;
            dt.Columns.Add("Discount", Type.GetType("System.Decimal"));
            dt.Columns["Discount"].DefaultValue = 0;
            dt.Columns.Add("NetPrice", Type.GetType("System.Decimal"));
            dt.Columns["NetPrice"].DefaultValue = 0;
            dt.Columns.Add("LabourId", Type.GetType("System.Int32"));
            dt.Columns["LabourId"].DefaultValue = 0;
            dt.Columns.Add("BinLocn", Type.GetType("System.String"));
            dt.Columns["BinLocn"].DefaultValue = "";
            dt.Columns.Add("InStock", Type.GetType("System.Int32"));
            dt.Columns["InStock"].DefaultValue = 0;
            dt.Columns.Add("Reserved", Type.GetType("System.Int32"));
            dt.Columns["Reserved"].DefaultValue = 0;
            dt.AcceptChanges();

            // Same numbering rule: 1 when the table is absent or empty, otherwise the cached
            // maximum plus 1, and never below 1.
            int newPartId = 1;
            if (dsCache.Tables.Contains("ISPart"))
            {
                Object maxPartId = dsCache.Tables["ISPart"].Compute("MAX(PartId)", string.Empty);
                newPartId = Math.Max(1, (maxPartId == DBNull.Value) ? 1 : Convert.ToInt32(maxPartId) + 1);
            }
            DataRow dr = dt.NewRow();
            dr["Id"] = headerId;
            dr["ItemId"] = itemId;
            dr["PartId"] = newPartId;
            dr["LabourId"] = labourId;
            // With a default row, the nine listed part fields are copied from it; each must exist
            // in that row.
            if (drISPartDefault != null)
            {
                foreach (string field in "PartNo,Details,Qty,Price,Discount,NetPrice,BinLocn,InStock,Reserved".Split(",".ToCharArray()))
                {
                    dr[field] = drISPartDefault[field];
                }
            }
            dt.Rows.Add(dr);

            return dr;
        }
        /// <summary>
        /// Builds a one-row "ISTyre" row for the header and item. When an earlier tyre in the cache
        /// has a size, the new row starts with that size.
        /// </summary>
        public DataRow NewInspectionTyre(ref DataSet dsCache, Int32 headerId, Int32 itemId)
        {
            DataTable dt = new DataTable("ISTyre");

            dt.Columns.Add("Id", Type.GetType("System.Int32"));
            dt.Columns["Id"].AllowDBNull = false;
            dt.Columns["Id"].DefaultValue = 0;
            dt.Columns.Add("ItemId", Type.GetType("System.Int32"));
            dt.Columns["ItemId"].DefaultValue = 0;
            dt.Columns.Add("PressureId", Type.GetType("System.Int32"));
            dt.Columns["PressureId"].DefaultValue = 0;
            dt.Columns.Add("ManufacturerId", Type.GetType("System.Int32"));
            // -1 marks a tyre with no manufacturer chosen; the copy rule below relies on this
            // value.
            dt.Columns["ManufacturerId"].DefaultValue = -1;
            dt.Columns.Add("Width", Type.GetType("System.Decimal"));
            dt.Columns["Width"].DefaultValue = 0;
            dt.Columns.Add("Diameter", Type.GetType("System.Decimal"));
            dt.Columns["Diameter"].DefaultValue = 0;
            dt.Columns.Add("Ratio", Type.GetType("System.Decimal"));
            dt.Columns["Ratio"].DefaultValue = 0;
            dt.Columns.Add("LoadIndex", Type.GetType("System.Decimal"));
            dt.Columns["LoadIndex"].DefaultValue = 0;
            dt.Columns.Add("SpeedRating", Type.GetType("System.Char"));
            dt.Columns["SpeedRating"].DefaultValue = '\0';
            dt.Columns.Add("DotCode", Type.GetType("System.String"));
            dt.Columns["DotCode"].DefaultValue = "";
            dt.Columns.Add("TyreOptions", Type.GetType("System.Int32"));
            dt.Columns["TyreOptions"].DefaultValue = 0;
            dt.Columns.Add("ExpiryDate", Type.GetType("System.DateTime"));
            dt.Columns["ExpiryDate"].DefaultValue = new DateTime(1900, 1, 1);
            dt.Columns["ExpiryDate"].DateTimeMode = System.Data.DataSetDateTime.Unspecified;
            dt.AcceptChanges();

            DataRow dr = dt.NewRow();
            dr["Id"] = headerId;
            dr["ItemId"] = itemId;
            // Only cached tyres whose ManufacturerId is not -1 count. The six size fields are
            // copied from the first such row, and the Select runs again for each field.
            if (dsCache.Tables.Contains("ISTyre") && (dsCache.Tables["ISTyre"].Select("ManufacturerId<>-1").Length != 0))
            {
                foreach (string field in "ManufacturerId,Width,Diameter,Ratio,LoadIndex,SpeedRating".Split(",".ToCharArray()))
                {
                    dr[field] = dsCache.Tables["ISTyre"].Select("ManufacturerId<>-1")[0][field];
                }
            }
            dt.Rows.Add(dr);

            return dr;
        }
        /// <summary>
        /// Fetches the inspection details with the "H" argument and rebuilds the header table
        /// against the local ISHeader schema. Reading the Users table from dsCache requires it to
        /// be cached; if it is missing, the exception is caught and the result is Failed.
        /// </summary>
        public ReturnDataSet GetInspectionDetails(ref DataSet dsCache, string dealerCode, Int32 bookingId, string regNo, Int32 techNo)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                // Get Header data
                DataSet ds = WS.GetInspectionDetails(dealerCode, bookingId, regNo, "H");
                // The header is rebuilt only when the reply has an ISHeader table with at least
                // one row; otherwise the reply is returned as received.
                if (ds.Tables.Contains("ISHeader") && (ds.Tables["ISHeader"].Rows.Count != 0))
                {
                    // Add extra header fields from booking - as they are not computed in SOAP data
                    if (Cache_TableField(dsCache, "Users", "EmpType") != "TE")
                    {
                        techNo = 0;
                    }
                    // Only the schema of the new header is kept. Importing the server's first row
                    // into that clone matches columns by name, and the rebuilt table then replaces
                    // the server's ISHeader in the returned DataSet.
                    DataTable dtClone = NewInspectionHeader(dealerCode, regNo, "", "", bookingId, 0, techNo).Table.Clone();
                    dtClone.ImportRow(ds.Tables["ISHeader"].Rows[0]);
                    ds.Tables.Remove("ISHeader");
                    ds.Tables.Add(dtClone);
                }
                return new ReturnDataSet(ds, StatusType.OK, null, "GetInspectionDetails");
            }
            catch (Exception ex)
            {
                return new ReturnDataSet(null, StatusType.Failed, ex, "GetInspectionDetails");
            }
            finally
            {
                WS.Dispose();
            }
        }
        public ReturnDateTime GetServerDateTime()
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDateTime(WS.GetDateTime(),
                    StatusType.OK, null, "GetServerDateTime");
            }
            catch (Exception ex)
            {
                // On failure DateTime.Today is returned together with Failed, so the value must
                // not be used without checking Status.
                return new ReturnDateTime(DateTime.Today, StatusType.Failed, ex, "GetServerDateTime");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Returns the first table of the technicians reply for the dealer.
        /// </summary>
        public ReturnDataTable GetTechnicians(string Dealer)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataTable(WS.GetTechnicians(Dealer).Tables[0], StatusType.OK, null, "GetTechnicians");
            }
            catch (Exception ex)
            {
                return new ReturnDataTable(null, StatusType.Failed, ex, "GetTechnicians");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Returns the first table of the inspections assigned to the given employee number.
        /// </summary>
        public ReturnDataTable GetInspectionsByTechnician(string Dealer, Int32 empno)
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                return new ReturnDataTable(WS.GetInspectionsByTechnician(Dealer, empno).Tables[0], StatusType.OK, null, "GetInspectionsByTechnician");
            }
            catch (Exception ex)
            {
                return new ReturnDataTable(null, StatusType.Failed, ex, "GetInspectionsByTechnician");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Unlike most methods here, this one throws instead of returning a status, both for
        /// service errors and for a version string that does not parse.
        /// </summary>
        public Version GetLatestApplicationVersion()
        {
            Version latestApplicationVersion = new Version(0, 0, 0);

            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                string s = WS.GetLatestAndroidVersion();

                if (s.ToCharArray().Count(x => x == '.') == 2)
                {
                    s += ".0";
                }

                // A failed parse throws with the text received, and the catch below rethrows it.
                if (!Version.TryParse(s, out latestApplicationVersion))
                {
                    throw new Exception(string.Format("GetLatestApplicationVersion(): Invalid version string returned {0}", s));
                }

            }
            catch
            {
                // Rethrowing keeps the original stack trace; the finally block still disposes the
                // client.
                throw;
            }
            finally
            {
                WS.Dispose();
            }

            return latestApplicationVersion;
        }
        /// <summary>
        /// Returns the first row of the site table. A reply with no tables or no rows throws inside
        /// the try and comes back as Failed.
        /// </summary>
        public ReturnDataRow SiteName()
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());
            WS.Timeout = DefaultWebServiceTimeOut;
            try
            {
                // The row stays attached to the service's table; InitialiseCache copies it out
                // through ReturnValue.Table.
                return new ReturnDataRow(WS.GetSiteName().Tables[0].Rows[0], StatusType.OK, null, "SiteName");
            }
            catch (Exception ex)
            {
                return new ReturnDataRow(null, StatusType.Failed, ex, "SiteName");
            }
            finally
            {
                WS.Dispose();
            }
        }
        /// <summary>
        /// Downloads the latest application package bytes. No Timeout is set here, so the client's
        /// default timeout applies to this large transfer.
        /// </summary>
        public ReturnDataBytes GetLatestApplicationAPK()
        {
            Service1 WS = new Service1();
            WS.Proxy = null;

            WS.Url = WS.Url.Replace("rtcwebserver", Config.GetRTCWebServer());

            try
            {
                return new ReturnDataBytes(WS.GetLatestAndroidAPK(), StatusType.OK, null, "GetLatestApplicationAPK");
            }
            catch (Exception ex)
            {
                return new ReturnDataBytes(null, StatusType.Failed, ex, "GetLatestApplicationAPK");
            }
            finally
            {
                WS.Dispose();
            }
        }
        //======================
        // Video queue functions
        //====================== 
        public DataSet InitialiseQueue()
        {
            // The upload queue holds one "VideoQueue" table with the columns that Queue_AddVideo
            // fills. LastChunk is stored as a string column although numbers are written to it.
            DataSet dsVideoQueue = new DataSet("VideoQueue");
            DataTable dtVideoQueue = new DataTable("VideoQueue");

            dtVideoQueue.Columns.Add(new DataColumn("FileName", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("ItemID", Type.GetType("System.Int32")));
            dtVideoQueue.Columns.Add(new DataColumn("SiteName", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("InspectionID", Type.GetType("System.Int32")));
            dtVideoQueue.Columns.Add(new DataColumn("DealerCode", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("DealerName", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("DealerMarque", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("DealerUid", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("SecurityKey", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("LastChunk", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("MediaID", Type.GetType("System.Int32")));
            dsVideoQueue.Tables.Add(dtVideoQueue);

            dsVideoQueue.AcceptChanges();
            SaveVideoQueue(dsVideoQueue);

            return dsVideoQueue;
        }
        /// <summary>
        /// Appends one pending upload with LastChunk and MediaID at 0, commits it and stores the
        /// queue in app.
        /// </summary>
        public void Queue_AddVideo(ref DataSet dsVideoQueue, string fileName, int itemID, string siteName, int inspectionID, string dealerCode, string dealerName, string dealerMarque, string dealerUid, string securityKey)
        {
            DataTable dtVideoQueue = dsVideoQueue.Tables["VideoQueue"];
            DataRow dr = dtVideoQueue.NewRow();
            dr["FileName"] = fileName;
            dr["ItemID"] = itemID;
            dr["SiteName"] = siteName;
            dr["InspectionID"] = inspectionID;
            dr["DealerCode"] = dealerCode;
            dr["DealerName"] = dealerName;
            dr["DealerMarque"] = dealerMarque;
            dr["DealerUid"] = dealerUid;
            dr["SecurityKey"] = securityKey;
            // A 0 in LastChunk means no chunk has been uploaded yet; GetVideoQueueFromFile treats
            // -1 as finished.
            dr["LastChunk"] = 0;
            dr["MediaID"] = 0;
            dtVideoQueue.Rows.Add(dr);
            dsVideoQueue.AcceptChanges();
            SaveVideoQueue(dsVideoQueue);
        }
        /// <summary>
        /// Returns the queue DataSet held in app; SaveVideoQueue and InitialiseQueue replace it.
        /// </summary>
        public DataSet GetVideoQueue()
        {
            return app.getVideoQueue();
        }
        /// <summary>
        /// Stores the queue in app only; SaveVideoQueueToFile writes the file backup.
        /// </summary>
        public void SaveVideoQueue(DataSet ds)
        {
            app.setVideoQueue(ds);
        }
        /// <summary>
        /// Loads the XML backup of the video queue. Returns null when the file is missing, cannot
        /// be read, or has no row whose LastChunk is not -1, which includes an empty table.
        /// </summary>
        public DataSet GetVideoQueueFromFile()
        {
            // Read in data set
            string path = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DataDirectory.AbsolutePath) + "/SyriTia/MASVideoQueueBackup.xml";
            // The path is built from the public directory for DataDirectory's path plus
            // "/SyriTia/MASVideoQueueBackup.xml", the same place SaveVideoQueueToFile writes to.
            if (!System.IO.File.Exists(path))
            {
                return null;
            }
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(path);
                // A queue in which every entry has LastChunk -1 is treated as having nothing left
                // to restore.
                if (ds.Tables[0].Select("LastChunk <> -1").Length == 0)
                    return null;

                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Writes the queue to the backup file read by GetVideoQueueFromFile; the SyriTia directory
        /// is not created here.
        /// </summary>
        public void SaveVideoQueueToFile(DataSet dsVideoQueue)
        {
            Java.IO.File file = new Java.IO.File(new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DataDirectory.AbsolutePath), "SyriTia"), "MASVideoQueueBackup.xml");

            // WriteSchema stores the column types with the data, so ReadXml restores the same
            // typed columns.
            dsVideoQueue.WriteXml(file.AbsolutePath, XmlWriteMode.WriteSchema);
        }
        /// <summary>
        /// Removes the backup file if it is present; a missing file is not an error.
        /// </summary>
        public void DeleteVideoQueueFile()
        {
            string path = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DataDirectory.AbsolutePath) + "/SyriTia/MASVideoQueueBackup.xml";

            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }
        }

        //==============================
        // Video processing queue functions
        //============================== 
        public DataSet InitialiseProcessingQueue()
        {
            // Same schema as InitialiseQueue, but the result becomes the processing queue held in
            // app.
            DataSet dsVideoQueue = new DataSet("VideoQueue");
            DataTable dtVideoQueue = new DataTable("VideoQueue");

            dtVideoQueue.Columns.Add(new DataColumn("FileName", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("ItemID", Type.GetType("System.Int32")));
            dtVideoQueue.Columns.Add(new DataColumn("SiteName", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("InspectionID", Type.GetType("System.Int32")));
            dtVideoQueue.Columns.Add(new DataColumn("DealerCode", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("DealerName", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("DealerMarque", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("DealerUid", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("SecurityKey", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("LastChunk", Type.GetType("System.String")));
            dtVideoQueue.Columns.Add(new DataColumn("MediaID", Type.GetType("System.Int32")));
            dsVideoQueue.Tables.Add(dtVideoQueue);
            dsVideoQueue.AcceptChanges();

            // Check if there is a backup queue - If so, merge it in
            DataSet dsBackupQueue = GetVideoQueueFromFile();
            // Rows from the backup file are merged in, so uploads left in the backup are processed
            // again.
            if (dsBackupQueue != null)
            {
                dsVideoQueue.Merge(dsBackupQueue);
            }

            // Only the processing queue is stored in app; the plain video queue is left unchanged.
            SaveVideoProcessingQueue(dsVideoQueue);

            return dsVideoQueue;
        }
        /// <summary>
        /// Returns the processing queue after pulling in any entries added to the plain video queue
        /// since it was built. Entries whose files no longer exist are dropped from the plain queue
        /// instead.
        /// </summary>
        public DataSet GetVideoProcessingQueue()
        {
            DataSet dsVideoProcessingQueue = app.getVideoProcessingQueue();

            // Also add any videos that have been recorded or added to the queue since this processing queue was started
            DataTable dtVideoProcessingQueue = dsVideoProcessingQueue.Tables["VideoQueue"];
            DataSet dsVideoQueue = GetVideoQueue();
            foreach (DataRow dr in GetVideoQueue().Tables["VideoQueue"].Rows)
            {
                // FileName is the key; an entry already in the processing queue is not imported
                // again.
                if (dtVideoProcessingQueue.Select("FileName='" + dr["FileName"].ToString() + "'").Length == 0)
                {
                    // Only files still on disk are imported; ImportRow copies the row into the
                    // processing table.
                    if (System.IO.File.Exists(dr["FileName"].ToString()))
                    {
                        dtVideoProcessingQueue.ImportRow(dr);
                    }
                    else
                    {
                        // The first queue row with this file name is marked deleted; the
                        // AcceptChanges below removes it for good before the queue is saved.
                        dsVideoQueue.Tables["VideoQueue"].Select("FileName='" + dr["FileName"].ToString() + "'")[0].Delete(); // remove row as is no longer in queue
                    }
                }
            }
            dsVideoQueue.AcceptChanges();
            dsVideoProcessingQueue.AcceptChanges();

            SaveVideoQueue(dsVideoQueue);

            return dsVideoProcessingQueue;
        }
        /// <summary>
        /// Replaces the processing queue held in app.
        /// </summary>
        public void SaveVideoProcessingQueue(DataSet ds)
        {
            app.setVideoProcessingQueue(ds);
        }

        //======================
        // WCF video functions
        //====================== 
        public int UploadVideo(ref int MediaID, string FileName, string siteName, string inspectionID, string itemID, string dealerCode, string uid, string dealerName, string dealerMarque, string securityKey, int startChunk)
        {
            // Uploads a file in 128 KiB chunks and can resume at startChunk. Returns -1 when the
            // file is missing or fully sent (the file is then deleted), a negative server MediaID
            // on rejection, or, when an exception stops the upload, the number of the last chunk
            // sent.
            bool isregistered;
            using (syritia.evcVideoWS.Service1 WSVideo = new syritia.evcVideoWS.Service1())
            {
                // The upload URL comes from the MASVideoWS setting in MASConfig when it is not
                // empty; otherwise a fixed built-in address is used.
                if (Config.GetConfig().Tables["MASConfig"].Rows[0]["MASVideoWS"].ToString() != "")
                {
                    WSVideo.Url = Config.GetConfig().Tables["MASConfig"].Rows[0]["MASVideoWS"].ToString();
                }
                else
                {
                    WSVideo.Url = "https://videoservice.example/Service1.svc";
                }
                // 600000 ms gives each chunk call up to ten minutes.
                WSVideo.Timeout = 600000;

                // Media type 2 is sent for names ending in ".JPG" in any letter case, and 1 for
                // everything else.
                int MediaType = 1;
                if (FileName.ToUpper().EndsWith(".JPG"))
                {
                    MediaType = 2;
                }

                // Chunk size is 131072 bytes; the last chunk is cut down to the bytes that remain.
                int bytesRead = 131072;
                // Without a MediaID from an earlier run there is nothing to resume, so every chunk
                // is sent from the start.
                if (MediaID == 0) // First chunk upload so set to zero
                {
                    startChunk = 0;
                }
                int result = startChunk;
                int chunkCount = 0;
                // The file check comes before the file is opened; a missing file returns -1, the
                // same value as a finished upload.
                if (!System.IO.File.Exists(FileName))
                {
                    return -1;
                }

                System.IO.FileInfo fInfoFile = new System.IO.FileInfo(FileName);
                System.IO.FileStream fs = new System.IO.FileStream(FileName, System.IO.FileMode.Open);
                try
                {

                    int lngFileLength = System.Convert.ToInt32(fs.Length);
                    int totalReadLengthSoFar = 0;

                    // A 300,000-byte file is read as 131072, 131072 and 37856 bytes and sent with
                    // flags 0, 1 and 2 (first, middle, last). A file of one chunk or less is sent
                    // once with flag 2.
                    while (totalReadLengthSoFar < lngFileLength)
                    {
                        // This check shrinks the buffer for the final read so it never asks for
                        // more bytes than the file has left.
                        if (bytesRead + totalReadLengthSoFar > lngFileLength)
                        {
                            bytesRead = lngFileLength - totalReadLengthSoFar;
                        }

                        byte[] buffer = new Byte[bytesRead];
                        chunkCount = chunkCount + 1;

                        totalReadLengthSoFar = totalReadLengthSoFar + fs.Read(buffer, 0, bytesRead);

                        // Chunks up to startChunk are still read, to move the stream forward, but
                        // are not sent. With startChunk 2, chunks 1 and 2 are skipped and chunk 3
                        // is the first one sent.
                        if (chunkCount > startChunk)
                        {
                            // Flag 0 opens a multi-chunk upload; the service's MediaID is then
                            // carried forward through the ref parameter for later chunks and for
                            // resuming.
                            if (chunkCount == 1 && totalReadLengthSoFar != lngFileLength)
                            {
                                WSVideo.UploadMedia(MediaID, true, siteName, uid, dealerCode, dealerName, dealerMarque, securityKey, System.Convert.ToInt32(inspectionID), true, System.Convert.ToInt32(itemID), true, MediaType, true, buffer, chunkCount, true, 0, true, out MediaID, out isregistered);
                            }
                            else
                            {
                                // The last chunk is sent with flag 2, and the loop ends through
                                // break; the code after the loop then sets result to -1 and
                                // deletes the file.
                                if (totalReadLengthSoFar == lngFileLength)
                                {
                                    WSVideo.UploadMedia(MediaID, true, siteName, uid, dealerCode, dealerName, dealerMarque, securityKey, System.Convert.ToInt32(inspectionID), true, System.Convert.ToInt32(itemID), true, MediaType, true, buffer, chunkCount, true, 2, true, out MediaID, out isregistered);
                                    break;
                                }
                                else
                                {
                                    WSVideo.UploadMedia(MediaID, true, siteName, uid, dealerCode, dealerName, dealerMarque, securityKey, System.Convert.ToInt32(inspectionID), true, System.Convert.ToInt32(itemID), true, MediaType, true, buffer, chunkCount, true, 1, true, out MediaID, out isregistered);
                                }
                            }

                            // A negative MediaID from the service ends the upload, deletes the
                            // local file and returns that value.
                            if (MediaID < 0)
                            {
                                fs.Close();
                                fInfoFile.Delete();
                                return MediaID;
                            }
                            result = chunkCount;
                        }

                    }
                    // Reaching this line means every chunk was sent, so -1 tells the caller the
                    // entry is finished.
                    result = -1;
                    fs.Close();

                    fInfoFile.Delete();
                }
                catch (Exception)
                {
                }
                finally
                {
                    fs.Close();
                }
                return result;

            }
        }
        /// <summary>
        /// Sends the whole image in one SendImage call to a fixed address. Returns the media id
        /// from the service, or -1 if the call throws.
        /// </summary>
        public int UploadImage(Byte[] data, string siteName, string inspectionID, string itemID, string dealerCode, string uid, string dealerName, string dealerMarque, string securityKey, int startChunk)
        {
            bool isregistered;
            using (syritia.evcVideoWS.Service1 WSVideo = new syritia.evcVideoWS.Service1())
            {
                WSVideo.Timeout = 600000;
                WSVideo.Url = "https://imageservice.example/Service1.svc";

                int mediaid = 0;

                try
                {
                    // The id and registration flag come back through out parameters; only the id
                    // is returned.
                    WSVideo.SendImage(siteName, uid, dealerCode, dealerName, dealerMarque, securityKey, System.Convert.ToInt32(inspectionID), true, System.Convert.ToInt32(itemID), true, data, out mediaid, out isregistered);
                }
                catch (Exception)
                {
                    return -1;
                }

                return mediaid;
            }
        }


        // Returns string containing error if in error, or "" if no error
        public string GetInspectionStatus(Context cont, DataRow header)
        {
            // Check Inspection closed
            if (header["InspectionClosed"] != System.DBNull.Value && (DateTime)header["InspectionClosed"] != new DateTime(1900, 1, 1))
            {
                // Checks run in a fixed order and the first one that fails gives the message. A
                // date counts as set only when it is not DBNull and not the sentinel default used
                // in NewInspectionHeader, and a closed inspection is reported before anything
                // else.
                return cont.GetString(Resource.String.Inspectionclosed); // return closed status asap as later status depends on it
            }

            // Check input completed
            if (header["InputCompleted"] == System.DBNull.Value || (DateTime)header["InputCompleted"] == new DateTime(1900, 1, 1))
            {
                // If input is not complete, no later step is checked.
                return cont.GetString(Resource.String.Inputnotcompleted); // return input not complete asap as later status depends on it
            }

            // Check identification of labour
            if (header["LabourIdentified"] == System.DBNull.Value || (DateTime)header["LabourIdentified"] == new DateTime(1900, 1, 1))
            {
                // With identification priority "P", parts are reported before labour. With labour
                // and parts both unidentified, the result is the parts-assistance name if that
                // flag is set, otherwise "parts not identified"; once parts are identified, the
                // result is "labour not identified".
                if (ClockingCache.IdentificationPriority().ToUpperInvariant() == "P")
                {
                    if (header["PartsIdentified"] == System.DBNull.Value || (DateTime)header["PartsIdentified"] == new DateTime(1900, 1, 1))
                    {
                        if (header["PartsAssistance"] != System.DBNull.Value && (Boolean)(header["PartsAssistance"]))
                        {
                            return ClockingCache.PartsAssistanceName();
                        }
                        else
                        {
                            return cont.GetString(Resource.String.Partsnotidentified);
                        }
                    }
                }
                // Without priority "P", an unidentified labour step always gives this message,
                // whatever state parts are in.
                return cont.GetString(Resource.String.Labournotidentified);
            }

            // Once labour is identified, the parts-assistance flag takes precedence over the
            // parts, follow-up, parts required and printing checks below.
            if (header["PartsAssistance"] != System.DBNull.Value && (Boolean)(header["PartsAssistance"]))
            {
                return ClockingCache.PartsAssistanceName();
            }

            // Check identification of parts
            if (header["PartsIdentified"] == System.DBNull.Value || (DateTime)header["PartsIdentified"] == new DateTime(1900, 1, 1))
            {
                // Reached only when labour is identified and no parts assistance is flagged.
                return cont.GetString(Resource.String.Partsnotidentified);
            }

            // Check follow up complete
            if (header["FollowUpCompleted"] == System.DBNull.Value || (DateTime)header["FollowUpCompleted"] == new DateTime(1900, 1, 1))
            {
                // Follow-up is checked only after labour and parts are both identified.
                return cont.GetString(Resource.String.Followupnotcompleted);
            }

            // Check waiting for parts
            if (header["PartsRequired"] != System.DBNull.Value && (Boolean)(header["PartsRequired"]))
            {
                // The PartsRequired flag is read only after follow-up is complete; a DBNull flag
                // counts as false.
                return cont.GetString(Resource.String.Awaitingparts); // return waiting for parts
            }

            // Check printed
            if (header["InspectionPrinted"] == System.DBNull.Value || (DateTime)header["InspectionPrinted"] == new DateTime(1900, 1, 1))
            {
                // Printing is the last step checked before the closed check.
                return cont.GetString(Resource.String.Inspectionnotprinted);
            }

            // Check not yet closed
            if (header["InspectionClosed"] == System.DBNull.Value || (DateTime)header["InspectionClosed"] == new DateTime(1900, 1, 1))
            {
                return cont.GetString(Resource.String.Inspectionnotclosed);
            }
            // Return OK if we have reached here
            return "";

        }
    }
}
