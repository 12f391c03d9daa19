<%@ WebService Language="C#" Class="StandIn.ccsWeChatService" %>
