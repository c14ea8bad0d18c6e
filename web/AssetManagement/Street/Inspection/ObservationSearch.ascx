<%@ Control Language="C#" %>
<wx:GroupBox id="GBObservations" Caption="Observations" runat="server">
  <wx:EditBox id="SearchEdit_ebID" Caption="Observation" Bind="Search.ID" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    <wx:Button id="BtnCancel" Text="Cancel" Rule="Cancel" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gdObservations" Bind="SearchResults" DataKey="ObservationKey" SelectRule="SelectResult" SelectText="Choose" runat="server">
    <wx:GridColumn id="gcID" Bind="ID" Caption="Observation" runat="server" />
    <wx:GridColumn id="gcDescription" Bind="Description" Caption="Description" runat="server" />
  </wx:Grid>
</wx:GroupBox>
