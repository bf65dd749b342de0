<%@ Application Inherits="VBP_WebUI.MvcApplication" Language="C#" %>
