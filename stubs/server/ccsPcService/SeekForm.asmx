<%@ WebService Language="C#" Class="StandIn.SeekForm" %>
