<%@ WebService Language="C#" Class="StandIn.ChooseBox" %>
