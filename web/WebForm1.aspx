<%@ Page Language="c#" AutoEventWireup="true" Inherits="person.WebForm1" %>
