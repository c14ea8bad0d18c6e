<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Street.SGNLCreateServiceInspection" %>
<!DOCTYPE html>
<html>
<head><title>Create an inspection</title><link rel="stylesheet" href="../../../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<wx:GroupBox id="InspTypeGroupBox" Caption="Inspection of a street signal" runat="server">
  <wx:AssetControl id="ACAsset" Caption="Asset unit ID" Bind="ServiceInsp.AssetID" Required="true" runat="server" />
  <wx:EditBox id="inspTypeEditBox" Caption="Inspection type" Bind="ServiceInsp.InspTypeID" Required="true" runat="server" />
  <wx:Button id="infoButton" Text="Instructions" Rule="ShowInstructions" runat="server" />
  <wx:EditBox id="description" Caption="Description" Bind="ServiceInsp.Description" runat="server" />
  <wx:EditBox id="ebPlanKey" Caption="Plan" Bind="ServiceInsp.PlanKey" runat="server" />
  <wx:EditBox id="ebServiceRequest" Caption="Service request" Bind="ServiceInsp.ServiceRequest" runat="server" />
</wx:GroupBox>
<wx:GroupBox id="scheduleGroupBox" Caption="Schedule and crew" runat="server">
  <wx:EditBox id="scheduledDateEditBox" Caption="Scheduled" Bind="ServiceInsp.ScheduledDate" runat="server" />
  <wx:EditBox id="startDateEditBox" Caption="Started" Bind="ServiceInsp.StartDate" runat="server" />
  <wx:EditBox id="completedDateEditBox" Caption="Completed" Bind="ServiceInsp.CompletedDate" runat="server" />
  <wx:EditBox id="expireDateEditBox" Caption="Expires" Bind="ServiceInsp.ExpireDate" runat="server" /><br />
  <wx:EditBox id="crewEditBox" Caption="Crew" Bind="ServiceInsp.Crew" runat="server" />
  <wx:EditBox id="crewLeaderEditBox" Caption="Crew leader" Bind="ServiceInsp.CrewLeader" runat="server" />
  <wx:EditBox id="completedByEditBox" Caption="Completed by" Bind="ServiceInsp.CompletedBy" runat="server" /><br />
  <wx:EditBox id="assetLengthEditBox" Caption="Length" Bind="ServiceInsp.AssetLength" runat="server" />
  <wx:DropDownBox id="ddbLengthUOM" Caption="Unit" Bind="ServiceInsp.LengthUOM" runat="server" />
  <wx:EditBox id="assetWidthEditBox" Caption="Width" Bind="ServiceInsp.AssetWidth" runat="server" />
  <wx:DropDownBox id="ddbWidthUOM" Caption="Unit" Bind="ServiceInsp.WidthUOM" runat="server" />
</wx:GroupBox>
<wx:GroupBox id="SampleUnitsGroupBox" Caption="Sample units" runat="server">
  <wx:Grid id="gSampleUnits" Bind="ServiceInsp.SampleUnits" Editable="true" runat="server">
    <wx:GridColumn id="gridUnitNumber" Bind="UnitNumber" Caption="Unit" runat="server" />
    <wx:GridColumn id="gridDesc" Bind="Description" Caption="Description" runat="server" />
    <wx:GridColumn id="gridLength" Bind="Length" Caption="Length" runat="server" />
    <wx:GridColumn id="gridWidth" Bind="Width" Caption="Width" runat="server" />
    <wx:GridColumn id="gridArea" Bind="Area" Caption="Area" runat="server" />
  </wx:Grid>
</wx:GroupBox>
<wx:GroupBox id="CommentGroupBox" Caption="Comments and attachments" runat="server">
  <wx:HTMLComments id="HTMLComments1" Caption="Comments" Bind="ServiceInsp.Comments" runat="server" />
  <wx:AttachmentsCtl id="AttachmentsCtl1" Caption="Documents, one a line" Bind="ServiceInsp.Attachments" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="saveButton" Text="Save" Rule="SaveInspection" runat="server" />
  <wx:Button id="closeButton" Text="Cancel" Rule="Close" runat="server" />
</wx:NavigationBar>
<p><a href="../../../Default.aspx">Home</a></p>
</form>
</body>
</html>
