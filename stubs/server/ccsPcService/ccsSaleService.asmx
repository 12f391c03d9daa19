<%@ WebService Language="C#" Class="StandIn.ccsSaleService" %>
