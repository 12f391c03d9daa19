<%@ WebService Language="C#" Class="StandIn.ccsDxService" %>
