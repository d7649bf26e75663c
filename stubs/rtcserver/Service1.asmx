<%@ WebService Language="C#" Class="syritia.RtcServer.Service1" %>
