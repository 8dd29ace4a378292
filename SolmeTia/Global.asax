<%@ Application Inherits="SolmeTia.MvcApplication" Language="C#" %>
