<%@ Control Language="C#" %>
<wx:GroupBox id="GBContractorLookup" Caption="Contractors" runat="server">
  <wx:EditBox id="SearchEdit_ebContractorId" Caption="Contractor ID" Bind="Search.ContractorId" runat="server" />
  <wx:EditBox id="SearchEdit_ebName" Caption="Name" Bind="Search.Name" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    <wx:Button id="BtnCancel" Text="Cancel" Rule="CancelLookup" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gdContractors" Bind="SearchResults" DataKey="IdentityKey" SelectRule="ChooseContractor" SelectText="Choose" Editable="true" AddRule="OnAddContractor" runat="server">
    <wx:GridColumn id="gcContractorId" Bind="ContractorId" Caption="Contractor ID" runat="server" />
    <wx:GridColumn id="gcName" Bind="Name" Caption="Name" runat="server" />
  </wx:Grid>
</wx:GroupBox>
