<%@ WebService Language="C#" Class="StandIn.ccsSysSetService" %>
