<%@ WebService Language="C#" Class="StandIn.ccsStorageService" %>
