<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<SolmeTia.TELROMEXServiceReference1.StationListItem[]>" %>
<html>
<head><title>Stations - SolmeTia</title></head>
<body>
    <h1>Lines</h1>
    <ul>
    <% foreach (SelectListItem line in (SelectList)ViewData["lines"]) { %>
        <li><%: Html.ActionLink(line.Text, "ListStations", new { id = line.Text.Split(' ')[0] }) %></li>
    <% } %>
    </ul>
    <% if (Model != null) { %>
    <h2>Stations of line <%: ViewData["VID"] %></h2>
    <table>
        <tr><th>Number</th><th>Name</th><th>Latitude</th><th>Longitude</th><th>Seconds from the last station</th></tr>
        <% foreach (var station in Model) { %>
        <tr><td><%: station.Snumber %></td><td><%: station.StationName %></td><td><%: station.Latitude %></td><td><%: station.Longiture %></td><td><%: station.TimeFromTheLastStation %></td></tr>
        <% } %>
    </table>
    <% } %>
    <p><%: Html.ActionLink("Home", "Index") %></p>
</body>
</html>
