<%@ Application Inherits="FiveSessionWebMvcApp.MvcApplication" Language="C#" %>
