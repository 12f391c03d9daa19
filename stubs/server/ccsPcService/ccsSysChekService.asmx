<%@ WebService Language="C#" Class="StandIn.ccsSysChekService" %>
