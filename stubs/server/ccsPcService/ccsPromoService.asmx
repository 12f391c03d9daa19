<%@ WebService Language="C#" Class="StandIn.ccsPromoService" %>
