<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<head><title>Register - SolmeTia</title></head>
<body>
    <h1>Register</h1>
    <p><%: ViewData["errorMsg"] %></p>
    <form method="post" action="<%: Url.Action("RegisterPost") %>">
        <p>User name: <input type="text" name="UserName" /></p>
        <p>Password: <input type="password" name="Password" /></p>
        <p>E-mail: <input type="text" name="Email" /></p>
        <p><input type="submit" value="Register" /></p>
    </form>
    <p><%: Html.ActionLink("Home", "Index") %></p>
</body>
</html>
