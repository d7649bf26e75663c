<%@ WebService Language="C#" Class="syritia.RtcServer.DataAccess" %>
