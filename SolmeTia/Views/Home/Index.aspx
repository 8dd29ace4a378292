<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<head><title>SolmeTia</title></head>
<body>
    <h1>SolmeTia</h1>
    <p><%: Request.IsAuthenticated ? "Signed in as " + User.Identity.Name : "" %></p>
    <ul>
        <li><%: Html.ActionLink("Lines and stations", "ListStations") %></li>
        <li><%: Html.ActionLink("Add a new line", "AddNewLine") %></li>
        <li><%: Html.ActionLink("Start the simulation", "StartTest") %></li>
        <li><%: Html.ActionLink("Register", "Register") %></li>
        <li><%: Html.ActionLink("Sign in", "SignIn") %></li>
        <li><%: Html.ActionLink("Sign out", "SignOut") %></li>
        <li><%: Html.ActionLink("About", "About") %></li>
    </ul>
</body>
</html>
