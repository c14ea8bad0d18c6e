<%@ Control Language="C#" %>
<wx:GroupBox id="GBAssociated" Caption="Associated" runat="server">
  <wx:EditBox id="EBContractor" Caption="Contractor ID" Bind="StreetSignal.ContractorContact.ContractorId" runat="server" />
  <wx:EditBox id="EBUnitType" Caption="Unit type" Bind="StreetSignal.UnitType" runat="server" />
  <wx:EditBox id="EBManufacturer" Caption="Manufacturer" Bind="StreetSignal.Manufacturer" runat="server" /><br />
  <wx:EditBox id="EBManufactured" Caption="Manufactured" Bind="StreetSignal.Manufactured" runat="server" />
  <wx:EditBox id="EBPurchased" Caption="Purchased" Bind="StreetSignal.Purchased" runat="server" />
  <wx:EditBox id="EBInstalledDate" Caption="Installed" Bind="StreetSignal.InstalledDate" runat="server" />
  <wx:EditBox id="EBExpireDate" Caption="Expires" Bind="StreetSignal.ExpireDate" runat="server" />
  <wx:EditBox id="EBExpiredBy" Caption="Expired by" Bind="StreetSignal.ExpiredBy" runat="server" /><br />
  <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="StreetSignal.ServiceStatus" runat="server" />
  <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="StreetSignal.Ownership" runat="server" />
  <wx:EditBox id="EBAsBuilt" Caption="As built" Bind="StreetSignal.AsBuilt" runat="server" /><br />
  <wx:EditBox id="EBSpecialInstructions" Caption="Special instructions" Bind="StreetSignal.SpecialInstructions" runat="server" />
  <wx:Grid id="gdSafetyMessage" Bind="SafetyMessages" runat="server">
    <wx:GridColumn Bind="Message" Caption="Safety message" runat="server" />
  </wx:Grid>
</wx:GroupBox>
