<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.LGHTViewer_Associated" %>
<wx:GroupBox id="GBAssociated" Caption="Associated" runat="server">
  <wx:EditBox id="EBContractor" Caption="Contractor" Bind="StreetLight.ContractorContact.ContractorId" Rule="OnSelectContractor" runat="server" />
  <wx:EditBox id="EBUnitType" Caption="Unit type" Bind="StreetLight.UnitType" runat="server" />
  <wx:EditBox id="ebManufacturer" Caption="Manufacturer" Bind="StreetLight.Manufacturer" runat="server" /><br />
  <wx:EditBox id="EBManufactured" Caption="Manufactured" Bind="StreetLight.Manufactured" runat="server" />
  <wx:EditBox id="EBPurchased" Caption="Purchased" Bind="StreetLight.Purchased" runat="server" />
  <wx:EditBox id="EBInstalledDate" Caption="Installed" Bind="StreetLight.InstalledDate" runat="server" />
  <wx:EditBox id="EBExpireDate" Caption="Expires" Bind="StreetLight.ExpireDate" runat="server" />
  <wx:EditBox id="EBExpiredBy" Caption="Expired by" Bind="StreetLight.ExpiredBy" runat="server" /><br />
  <wx:EditBox id="EBServiceStatus" Caption="Service status" Bind="StreetLight.ServiceStatus" runat="server" />
  <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="StreetLight.Ownership" runat="server" />
  <wx:EditBox id="EBAsBuilt" Caption="As built" Bind="StreetLight.AsBuilt" runat="server" />
  <wx:Grid id="gdSafetyMessage" Bind="SafetyMessages" runat="server">
    <wx:GridColumn Bind="Message" Caption="Safety message" runat="server" />
  </wx:Grid>
</wx:GroupBox>
