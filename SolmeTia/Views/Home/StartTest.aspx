<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<head><title>Simulation - SolmeTia</title></head>
<body>
    <h1>Simulation</h1>
    <p>Starts four simulated vehicles on line 6 "V".</p>
    <p><%: Html.ActionLink("Start", "StartTestM") %></p>
    <p><%: Html.ActionLink("Home", "Index") %></p>
</body>
</html>
