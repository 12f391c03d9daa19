<%@ WebService Language="C#" Class="StandIn.ccsSmkService" %>
