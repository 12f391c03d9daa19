<%@ WebService Language="C#" Class="StandIn.FunctionMenu" %>
