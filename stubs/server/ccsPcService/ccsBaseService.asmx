<%@ WebService Language="C#" Class="StandIn.ccsBaseService" %>
