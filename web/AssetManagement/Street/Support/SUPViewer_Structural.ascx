<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.SUPViewer_Structural" %>
<wx:GroupBox id="GBStructural" Caption="Support" runat="server">
  <wx:EditBox id="EBSupportType" Caption="Support type" Bind="Support.SupportType" runat="server" />
  <wx:EditBox id="EBSupportMaterial" Caption="Material" Bind="Support.SupportMaterial" runat="server" />
  <wx:EditBox id="EBBaseType" Caption="Base type" Bind="Support.BaseType" runat="server" />
  <wx:EditBox id="ebManufacturer" Caption="Manufacturer" Bind="Support.Manufacturer" runat="server" /><br />
  <wx:EditBox id="EBVerticalClearance" Caption="Vertical clearance" Bind="Support.VerticalClearance" runat="server" />
  <wx:EditBox id="EBVerticalClearanceFrom" Caption="Vertical clearance from" Bind="Support.VerticalClearanceFrom" runat="server" /><br />
  <wx:EditBox id="EBHorizontalClearance" Caption="Horizontal clearance" Bind="Support.HorizontalClearance" runat="server" />
  <wx:EditBox id="EBHorizontalClearanceFrom" Caption="Horizontal clearance from" Bind="Support.HorizontalClearanceFrom" runat="server" />
</wx:GroupBox>
