<%@ WebService Language="C#" Class="StandIn.ccsLampService" %>
