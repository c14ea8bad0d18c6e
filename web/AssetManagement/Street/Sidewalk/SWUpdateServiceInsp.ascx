<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.SWUpdateServiceInsp" %>
<wx:GroupBox id="GroupBox1" Caption="Inspection" runat="server">
  <wx:EditBox id="ebInspKey" Caption="Number" Bind="ServiceInsp.InspectionNumber" ReadOnly="true" runat="server" />
  <wx:AssetControl id="ACAsset" Caption="Asset" Bind="ServiceInsp.AssetID" ReadOnly="true" runat="server" />
  <wx:EditBox id="inspTypeEditBox" Caption="Inspection type" Bind="ServiceInsp.InspTypeID" ReadOnly="true" runat="server" />
  <wx:Button id="infoButton" Text="Instructions" Rule="ShowInstructions" runat="server" />
</wx:GroupBox>
<wx:TabPane id="tpUpdate" runat="server">
    <wx:TabPage id="tpInfo" Title="Information" Method="SwapRule_Information" runat="server" />
    <wx:TabPage id="tpSafety" Title="Safety" Method="SwapRule_Safety" runat="server" />
    <wx:TabPage id="tpAttach" Title="Attachments" Method="SwapRule_Attachments" runat="server" />
    <wx:TabPage id="tpComments" Title="Comments" Method="SwapRule_Comments" runat="server" />
    <wx:TabPage id="tpUsage" Title="Usage" Method="SwapRule_Usage" runat="server" />
    <wx:TabPage id="tpSchedules" Title="Schedules" Method="SwapRule_Schedules" runat="server" />
</wx:TabPane>
<wx:GroupBox id="GroupBox2" Caption="Index readings" runat="server">
  <wx:Grid id="GridIndexes" Bind="IndexHistories" Editable="true" runat="server">
    <wx:GridColumn id="gcIndexID" Bind="IndexID" Caption="Index" runat="server" />
    <wx:GridColumn id="gcValue" Bind="Value" Caption="Value" runat="server" />
    <wx:GridColumn id="gcRecorded" Bind="RecordedDate" Caption="Recorded" runat="server" />
  </wx:Grid>
</wx:GroupBox>
<wx:GroupBox id="ObservationsGroupBox" Caption="Observations" runat="server">
  <wx:Grid id="gObservations" Bind="ServiceInspObservations" runat="server">
    <wx:GridColumn id="gcObservation" Bind="ObservationID" Caption="Observation" runat="server" />
    <wx:GridColumn id="gcSeverity" Bind="SeverityID" Caption="Severity" runat="server" />
    <wx:GridColumn id="gcComponentType" Bind="ComponentTypeCode" Caption="Component type" runat="server" />
    <wx:GridColumn id="gcObservationComments" Bind="Comments" Caption="Comments" runat="server" />
  </wx:Grid>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="BtnSave" Text="Save" Rule="SaveInspection" runat="server" />
  <wx:Button id="BtnCreateObservation" Text="Record an observation" Rule="CreateObservation" runat="server" />
  <wx:Button id="BtnClose" Text="Close" Rule="Close" runat="server" />
</wx:NavigationBar>
