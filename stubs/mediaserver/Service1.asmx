<%@ WebService Language="C#" Class="syritia.MediaServer.Service1" %>
