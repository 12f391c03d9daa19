<%@ WebService Language="C#" Class="StandIn.ccsSmsService" %>
