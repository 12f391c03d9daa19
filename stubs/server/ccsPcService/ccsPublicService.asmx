<%@ WebService Language="C#" Class="StandIn.ccsPublicService" %>
