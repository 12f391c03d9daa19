<%@ WebService Language="C#" Class="StandIn.ccsOrderService" %>
