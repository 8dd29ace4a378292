<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<head><title>Sign in - SolmeTia</title></head>
<body>
    <h1>Sign in</h1>
    <p><%: ViewData["msg"] %></p>
    <form method="post" action="<%: Url.Action("LogIn") %>">
        <p>User name: <input type="text" name="UserName" /></p>
        <p>Password: <input type="password" name="Password" /></p>
        <p><input type="submit" value="Sign in" /></p>
    </form>
    <p><%: Html.ActionLink("Register", "Register") %> | <%: Html.ActionLink("Home", "Index") %></p>
</body>
</html>
