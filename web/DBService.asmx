<%@ WebService Language="C#" Class="person.WebService" %>
