<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.LGHTViewer_Control" %>
<wx:GroupBox id="GBControl" Caption="Control and power" runat="server">
  <wx:EditBox id="EBPowerSupplier" Caption="Power supplier" Bind="StreetLight.PowerSupplier" runat="server" />
  <wx:EditBox id="EBPowerSupplierAccountNumber" Caption="Supplier account number" Bind="StreetLight.PowerSupplierAccountNumber" runat="server" />
  <wx:EditBox id="EBFuseType" Caption="Fuse type" Bind="StreetLight.FuseType" runat="server" />
  <wx:EditBox id="EBControlsAccessType" Caption="Controls access type" Bind="StreetLight.ControlsAccessType" runat="server" />
  <wx:EditBox id="EBControlLocation" Caption="Control location" Bind="StreetLight.ControlLocation" runat="server" /><br />
  <wx:EditBox id="EBTimerType" Caption="Timer type" Bind="StreetLight.TimerType" runat="server" />
  <wx:EditBox id="EBTimerOwner" Caption="Timer owner" Bind="StreetLight.TimerOwner" runat="server" />
  <wx:EditBox id="EBTimerSchedule" Caption="Timer schedule" Bind="StreetLight.TimerSchedule" runat="server" /><br />
  <wx:EditBox id="EBCableOwner" Caption="Cable owner" Bind="StreetLight.CableOwner" runat="server" />
  <wx:EditBox id="EBCableType" Caption="Cable type" Bind="StreetLight.CableType" runat="server" />
  <wx:EditBox id="EBCableDiameter" Caption="Cable diameter" Bind="StreetLight.CableDiameter" runat="server" />
</wx:GroupBox>
