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
<h2>Street appurtenances</h2>
<ul>
  <li><a id="CreateStreetAppurtenance" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetAppurtenanceApplet">Create a street appurtenance</a></li>
  <li><a id="LookupStreetAppurtenance" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetAppurtenance">Look up street appurtenances</a> (open a found one to view, update or duplicate it)</li>
</ul>
<h2>Street culverts</h2>
<ul>
  <li><a id="CreateStreetCulvert" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetCulvertApplet">Create a culvert</a></li>
  <li><a id="LookupStreetCulvert" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetCulvert">Look up culverts</a> (open a found one to view, update or duplicate it)</li>
</ul>
<h2>Street landscapes</h2>
<ul>
  <li><a id="CreateStreetLandscape" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetLandscapeApplet">Create a landscape</a></li>
  <li><a id="LookupStreetLandscape" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetLandscape">Look up landscapes</a> (open a found one to view, update or duplicate it)</li>
</ul>
<h2>Street supports</h2>
<ul>
  <li><a id="CreateStreetSupport" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetSupportApplet">Create a support</a></li>
  <li><a id="LookupStreetSupport" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetSupport">Look up supports</a> (open a found one to view, update or duplicate it)</li>
</ul>
<h2>Street signs</h2>
<ul>
  <li><a id="CreateStreetSign" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetSignApplet">Create a sign</a></li>
  <li><a id="LookupStreetSign" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetSign">Look up signs</a> (open a found one to view, update or duplicate it)</li>
</ul>
<h2>Street bridges</h2>
<ul>
  <li><a id="CreateStreetBridge" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetBridgeApplet">Create a bridge</a></li>
  <li><a id="LookupStreetBridge" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetBridge">Look up bridges</a> (open a found one to view, update or duplicate it)</li>
</ul>
<h2>Street sidewalks</h2>
<ul>
  <li><a id="CreateStreetSidewalk" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetSidewalkApplet">Create a sidewalk</a></li>
  <li><a id="LookupStreetSidewalk" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetSidewalk">Look up sidewalks</a> (open a found one to view, update or duplicate it)</li>
</ul>
<h2>Street segments</h2>
<ul>
  <li><a id="CreateStreetSegment" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetSegmentApplet">Create a street segment</a></li>
  <li><a id="LookupStreetSegment" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetSegment">Look up street segments</a> (open a found one to view, update or duplicate it)</li>
</ul>
<h2>Street intersections</h2>
<ul>
  <li><a id="CreateStreetIntersection" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetIntersectionApplet">Create an intersection</a></li>
  <li><a id="LookupStreetIntersection" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetIntersection">Look up intersections</a> (open a found one to view, update or duplicate it)</li>
</ul>
<h2>Streets</h2>
<ul>
  <li><a id="StreetDefinitions" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetDefnPopupApplet">Street definitions</a> (search, add, update and delete streets)</li>
</ul>
<h2>Street lights</h2>
<ul>
  <li><a id="CreateStreetLight" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetLightApplet">Create a street light</a></li>
  <li><a id="LookupStreetLight" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetLight">Look up street lights</a> (open a found one to view, update or duplicate it)</li>
  <li><a id="InstallStreetLight" href="Default.aspx?start=Welririx.AssetManagement.AssetInstallationApplet&amp;key=Light/InstallStreetLight.aspx">Install a street light</a></li>
  <li><a id="RemoveStreetLight" href="Default.aspx?start=Welririx.AssetManagement.AssetInstallationApplet&amp;key=Light/RemoveStreetLight.aspx">Remove a street light</a></li>
  <li><a id="ExchangeStreetLight" href="Default.aspx?start=Welririx.AssetManagement.AssetInstallationApplet&amp;key=Light/ExchangeStreetLight.aspx">Exchange street lights</a></li>
</ul>
<h2>Street signals</h2>
<ul>
  <li><a id="CreateStreetSignal" href="Default.aspx?start=Welririx.AssetManagement.Street.StreetSignalApplet">Create a street signal</a></li>
  <li><a id="LookupStreetSignal" href="Default.aspx?start=Welririx.AssetManagement.Street.LookupStreetSignal">Look up street signals</a> (open a found one to view, update or duplicate it)</li>
  <li><a id="InstallStreetSignal" href="Default.aspx?start=Welririx.AssetManagement.AssetInstallationApplet&amp;key=Signal/InstallStreetSignal.aspx">Install a street signal</a></li>
  <li><a id="RemoveStreetSignal" href="Default.aspx?start=Welririx.AssetManagement.AssetInstallationApplet&amp;key=Signal/RemoveStreetSignal.aspx">Remove a street signal</a></li>
</ul>
<h2>Inspection types</h2>
<ul>
  <li><a id="APPInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.APPInspectionTypeApplet">Inspection types of street appurtenances</a></li>
  <li><a id="BRInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.BRInspectionTypeApplet">Inspection types of bridges</a></li>
  <li><a id="CULInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.CULInspectionTypeApplet">Inspection types of culverts</a></li>
  <li><a id="INInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.INInspectionTypeApplet">Inspection types of intersections</a></li>
  <li><a id="LANDInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.LANDInspectionTypeApplet">Inspection types of landscapes</a></li>
  <li><a id="LGHTInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.LGHTInspectionTypeApplet">Inspection types of street lights</a></li>
  <li><a id="SEGInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.SEGInspectionTypeApplet">Inspection types of street segments</a></li>
  <li><a id="SGNLInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.SGNLInspectionTypeApplet">Inspection types of street signals</a></li>
  <li><a id="SIGNInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.SIGNInspectionTypeApplet">Inspection types of signs</a></li>
  <li><a id="SUPInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.SUPInspectionTypeApplet">Inspection types of supports</a></li>
  <li><a id="SWInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.SWInspectionTypeApplet">Inspection types of sidewalks</a></li>
  <li><a id="TRInspectionTypes" href="Default.aspx?start=Welririx.AssetManagement.Street.TRInspectionTypeApplet">Inspection types of street trees</a></li>
</ul>
<h2>Service inspections</h2>
<ul>
  <li>Street appurtenances: <a id="APPCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.APPCreateServiceInspApplet">create an inspection</a>, <a id="APPLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.APPLookupServiceInspApplet">look up inspections</a></li>
  <li>Bridges: <a id="BRCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.BRCreateServiceInspApplet">create an inspection</a>, <a id="BRLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.BRLookupServiceInspApplet">look up inspections</a></li>
  <li>Culverts: <a id="CULCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.CULCreateServiceInspApplet">create an inspection</a>, <a id="CULLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.CULLookupServiceInspApplet">look up inspections</a></li>
  <li>Intersections: <a id="INCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.INCreateServiceInspApplet">create an inspection</a>, <a id="INLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.INLookupServiceInspApplet">look up inspections</a></li>
  <li>Landscapes: <a id="LANDCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.LANDCreateServiceInspApplet">create an inspection</a>, <a id="LANDLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.LANDLookupServiceInspApplet">look up inspections</a></li>
  <li>Street lights: <a id="LGHTCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.LGHTCreateServiceInspApplet">create an inspection</a>, <a id="LGHTLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.LGHTLookupServiceInspApplet">look up inspections</a></li>
  <li>Street segments: <a id="SEGCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.SEGCreateServiceInspApplet">create an inspection</a>, <a id="SEGLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.SEGLookupServiceInspApplet">look up inspections</a></li>
  <li>Street signals: <a id="SGNLCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.SGNLCreateServiceInspApplet">create an inspection</a>, <a id="SGNLLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.SGNLLookupServiceInspApplet">look up inspections</a></li>
  <li>Signs: <a id="SIGNCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.SIGNCreateServiceInspApplet">create an inspection</a>, <a id="SIGNLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.SIGNLookupServiceInspApplet">look up inspections</a></li>
  <li>Supports: <a id="SUPCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.SUPCreateServiceInspApplet">create an inspection</a>, <a id="SUPLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.SUPLookupServiceInspApplet">look up inspections</a></li>
  <li>Sidewalks: <a id="SWCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.SWCreateServiceInspApplet">create an inspection</a>, <a id="SWLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.SWLookupServiceInspApplet">look up inspections</a></li>
  <li>Street trees: <a id="TRCreateServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.TRCreateServiceInspApplet">create an inspection</a>, <a id="TRLookupServiceInsp" href="Default.aspx?start=Welririx.AssetManagement.Street.TRLookupServiceInspApplet">look up inspections</a></li>
</ul>
</body>
</html>
