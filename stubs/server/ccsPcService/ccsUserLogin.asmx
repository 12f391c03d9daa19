<%@ WebService Language="C#" Class="StandIn.ccsUserLogin" %>
