<%@ WebService Language="C#" Class="StandIn.ccsMarkService" %>
