<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.LGHTUpdateServiceInsp_Info" %>
<wx:GroupBox id="GBInfo" Caption="Information" runat="server">
  <wx:EditBox id="EBInfoDescription" Caption="Description" Bind="ServiceInsp.Description" runat="server" />
  <wx:EditBox id="EBInfoScheduled" Caption="Scheduled" Bind="ServiceInsp.ScheduledDate" runat="server" />
  <wx:EditBox id="EBInfoStarted" Caption="Started" Bind="ServiceInsp.StartDate" runat="server" />
  <wx:EditBox id="EBInfoCompleted" Caption="Completed" Bind="ServiceInsp.CompletedDate" runat="server" />
  <wx:EditBox id="EBInfoExpires" Caption="Expires" Bind="ServiceInsp.ExpireDate" runat="server" /><br />
  <wx:EditBox id="EBInfoCrew" Caption="Crew" Bind="ServiceInsp.Crew" runat="server" />
  <wx:EditBox id="EBInfoCrewLeader" Caption="Crew leader" Bind="ServiceInsp.CrewLeader" runat="server" />
  <wx:EditBox id="EBInfoCompletedBy" Caption="Completed by" Bind="ServiceInsp.CompletedBy" runat="server" /><br />
  <wx:EditBox id="EBInfoLength" Caption="Length" Bind="ServiceInsp.AssetLength" runat="server" />
  <wx:DropDownBox id="ddbLengthUOM" Caption="Unit" Bind="ServiceInsp.LengthUOM" runat="server" />
  <wx:EditBox id="EBInfoWidth" Caption="Width" Bind="ServiceInsp.AssetWidth" runat="server" />
  <wx:DropDownBox id="ddbWidthUOM" Caption="Unit" Bind="ServiceInsp.WidthUOM" runat="server" />
  <wx:EditBox id="EBInfoPlan" Caption="Plan" Bind="ServiceInsp.PlanKey" runat="server" />
  <wx:EditBox id="EBInfoServiceRequest" Caption="Service request" Bind="ServiceInsp.ServiceRequest" runat="server" />
</wx:GroupBox>
