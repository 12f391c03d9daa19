<%@ WebService Language="C#" Class="StandIn.webSMS" %>
