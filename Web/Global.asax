<%@ Application Inherits="BRARENEX.Web.MvcApplication" Language="C#" %>
