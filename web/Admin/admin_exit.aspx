<%@ Page Language="c#" AutoEventWireup="true" Inherits="person.admin.admin_exit" %>
