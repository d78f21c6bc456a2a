<%@ Page Language="c#" AutoEventWireup="true" Inherits="person.admin.image" %>
