<%@ WebService Language="C#" Class="StandIn.Weixin" %>
