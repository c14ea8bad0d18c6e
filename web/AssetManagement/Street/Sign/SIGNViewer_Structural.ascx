<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.SIGNViewer_Structural" %>
<wx:GroupBox id="GBStructural" Caption="Sign" runat="server">
  <wx:EditBox id="EBUnitType" Caption="Unit type" Bind="StreetSign.UnitType" runat="server" />
  <wx:EditBox id="EBSize" Caption="Size" Bind="StreetSign.Size" runat="server" />
  <wx:EditBox id="EBNumberOfSigns" Caption="Number of signs" Bind="StreetSign.NumberOfSigns" runat="server" />
  <wx:EditBox id="ebManufacturer" Caption="Manufacturer" Bind="StreetSign.Manufacturer" runat="server" /><br />
  <wx:EditBox id="EBSupportID" Caption="Support ID" Bind="StreetSign.SupportID" runat="server" />
  <wx:EditBox id="EBSupportType" Caption="Support type" Bind="StreetSign.SupportType" runat="server" />
  <wx:EditBox id="EBSupportMaterial" Caption="Support material" Bind="StreetSign.SupportMaterial" runat="server" />
  <wx:EditBox id="EBBaseType" Caption="Base type" Bind="StreetSign.BaseType" runat="server" /><br />
  <wx:EditBox id="EBVerticalClearance" Caption="Vertical clearance" Bind="StreetSign.VerticalClearance" runat="server" />
  <wx:EditBox id="EBVerticalClearanceFrom" Caption="From" Bind="StreetSign.VerticalClearanceFrom" runat="server" /><br />
  <wx:EditBox id="EBHorizontalClearance" Caption="Horizontal clearance" Bind="StreetSign.HorizontalClearance" runat="server" />
  <wx:EditBox id="EBHorizontalClearanceFrom" Caption="From" Bind="StreetSign.HorizontalClearanceFrom" runat="server" /><br />
  <wx:EditBox id="EBFaceMaterial" Caption="Face material" Bind="StreetSign.FaceMaterial" runat="server" />
  <wx:EditBox id="EBBlankMaterial" Caption="Blank material" Bind="StreetSign.BlankMaterial" runat="server" />
  <wx:EditBox id="EBFacingDirection" Caption="Facing direction" Bind="StreetSign.FacingDirection" runat="server" /><br />
  <wx:EditBox id="EBIlluminationType" Caption="Illumination type" Bind="StreetSign.IlluminationType" runat="server" />
  <wx:EditBox id="EBBulbType" Caption="Bulb type" Bind="StreetSign.BulbType" runat="server" /><br />
  <wx:EditBox id="EBReflectiveCoating" Caption="Reflective coating" Bind="StreetSign.ReflectiveCoating" runat="server" />
  <wx:EditBox id="EBReflectiveRating" Caption="Reflective rating" Bind="StreetSign.ReflectiveRating" runat="server" /><br />
  <wx:EditBox id="EBMountingType" Caption="Mounting type" Bind="StreetSign.MountingType.Code" runat="server" />
  <wx:EditBox id="EBMountingMaterial" Caption="Mounting material" Bind="StreetSign.MountingMaterial.Code" runat="server" />
  <wx:EditBox id="EBMountingHeight" Caption="Mounting height" Bind="StreetSign.MountingHeight" runat="server" />
  <wx:DropDownBox id="ddbMountingHeightUOM" Caption="Unit" Bind="StreetSign.MountingHeightUOM" runat="server" />
</wx:GroupBox>
