<%@ WebService Language="C#" Class="StandIn.ccsFpService" %>
