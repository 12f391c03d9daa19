<%@ WebService Language="C#" Class="StandIn.ccsReportService" %>
