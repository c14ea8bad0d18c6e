<%@ Page Language="C#" Inherits="Welririx.UI.Web.StartPage" %>
<!DOCTYPE html>
<html>
<head><title>Street assets</title><link rel="stylesheet" href="Site.css" /></head>
<body>
<h1>Street assets</h1>
<p>Each link opens its applet by moniker.</p>
<h2>Street trees</h2>
<ul>
  <li><a id="CreateStreetTree" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetTreeApplet">Create a street tree</a></li>
  <li><a id="LookupStreetTree" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetTree">Look up street trees</a> (open a found tree to view, update or duplicate it)</li>
</ul>
</body>
</html>
