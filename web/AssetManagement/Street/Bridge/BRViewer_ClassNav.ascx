<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.BRViewer_ClassNav" %>
<wx:GroupBox id="GBClassification" Caption="Classification" runat="server">
  <wx:EditBox id="EBHighwaySystemOver" Caption="Highway system over" Bind="Bridge.HighwaySystemOver" runat="server" />
  <wx:EditBox id="EBHighwaySystemUnder" Caption="Highway system under" Bind="Bridge.HighwaySystemUnder" runat="server" /><br />
  <wx:EditBox id="EBFunctionalClassOver" Caption="Functional class over" Bind="Bridge.FunctionalClassOver" runat="server" />
  <wx:EditBox id="EBFunctionalClassUnder" Caption="Functional class under" Bind="Bridge.FunctionalClassUnder" runat="server" /><br />
  <wx:EditBox id="EBDefenseHighwayDesignation" Caption="Defense highway designation" Bind="Bridge.DefenseHighwayDesignation" runat="server" />
  <wx:EditBox id="EBIsHistorical" Caption="Historical" Bind="Bridge.IsHistorical" runat="server" />
  <wx:EditBox id="EBTrafficDirection" Caption="Traffic direction" Bind="Bridge.TrafficDirection" runat="server" />
  <wx:EditBox id="EBTollAmount" Caption="Toll" Bind="Bridge.TollAmount" runat="server" />
  <wx:EditBox id="EBResponsibility" Caption="Responsibility" Bind="Bridge.Responsibility" runat="server" /><br />
  <wx:CheckBox id="CBNBISDesignated" Text="NBIS designated" Bind="Bridge.NBISDesignated" runat="server" />
  <wx:CheckBox id="CBIsCritical" Text="Critical" Bind="Bridge.IsCritical" runat="server" />
</wx:GroupBox>
<wx:GroupBox id="GBNavigation" Caption="Navigation" runat="server">
  <wx:EditBox id="EBNavigationControl" Caption="Navigation control" Bind="Bridge.NavigationControl" runat="server" />
  <wx:EditBox id="EBPierAbutmentType" Caption="Pier/abutment type" Bind="Bridge.PierAbutmentType" runat="server" /><br />
  <wx:EditBox id="EBHorizontalClearance" Caption="Horizontal clearance" Bind="Bridge.HorizontalClearance" runat="server" />
  <wx:DropDownBox id="ddbHorizontalClearanceUOM" Caption="Unit" Bind="Bridge.HorizontalClearanceUOM" runat="server" /><br />
  <wx:EditBox id="EBMinimumVerticalClearance" Caption="Minimum vertical clearance" Bind="Bridge.MinimumVerticalClearance" runat="server" />
  <wx:DropDownBox id="ddbMinimumVerticalClearanceUOM" Caption="Unit" Bind="Bridge.MinimumVerticalClearanceUOM" runat="server" /><br />
  <wx:EditBox id="EBMinimumVerticalClearanceLift" Caption="Minimum vertical clearance, lift" Bind="Bridge.MinimumVerticalClearanceLift" runat="server" />
  <wx:DropDownBox id="ddbMinimumVerticalClearanceLiftUOM" Caption="Unit" Bind="Bridge.MinimumVerticalClearanceLiftUOM" runat="server" />
</wx:GroupBox>
