<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<head><title>About - SolmeTia</title></head>
<body>
    <h1>About</h1>
    <p>SolmeTia shows the lines and stations of public transport and where its vehicles are.</p>
    <p><%: Html.ActionLink("Home", "Index") %></p>
</body>
</html>
