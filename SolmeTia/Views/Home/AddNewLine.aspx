<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<head><title>New line - SolmeTia</title></head>
<body>
    <h1>New line</h1>
    <p><%: ViewData["AddLineMsg"] %></p>
    <form method="post" action="<%: Url.Action("SaveNewLine") %>">
        <p>Line number: <input type="text" name="LineNumber" /></p>
        <p>Type: <input type="text" name="CategoryId" /></p>
        <table id="stations">
            <tr><th>Station</th><th>Latitude</th><th>Longitude</th></tr>
        </table>
        <p><input type="button" value="Add a station" onclick="addStation()" /></p>
        <p><input type="submit" value="Save" /></p>
    </form>
    <p><%: Html.ActionLink("Home", "Index") %></p>
    <script type="text/javascript">
        var stationCount = 0;
        function addStation() {
            var row = document.getElementById("stations").insertRow(-1);
            var names = ["input", "latitude", "longitude"];
            for (var i = 0; i < names.length; i++) {
                row.insertCell(-1).innerHTML = '<input type="text" name="' + names[i] + stationCount + '" />';
            }
            stationCount++;
        }
        addStation();
    </script>
</body>
</html>
