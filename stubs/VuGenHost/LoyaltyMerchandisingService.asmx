<%@ WebService Class="Mercury.LR.NETService.LoyaltyMerchandisingService" %>
