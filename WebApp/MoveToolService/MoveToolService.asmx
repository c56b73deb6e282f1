<%@ WebService Language="C#" Class="WebApp.MoveToolService.MoveToolService" %>
