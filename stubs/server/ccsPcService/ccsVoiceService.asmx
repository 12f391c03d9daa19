<%@ WebService Language="C#" Class="StandIn.ccsVoiceService" %>
