<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.BRViewer_Geometric" %>
<wx:GroupBox id="GBGeometric" Caption="Geometry" runat="server">
  <wx:EditBox id="EBLength" Caption="Length" Bind="Bridge.Length" runat="server" />
  <wx:DropDownBox id="ddbLengthUOM" Caption="Unit" Bind="Bridge.LengthUOM" runat="server" /><br />
  <wx:EditBox id="EBSpan" Caption="Span" Bind="Bridge.Span" runat="server" />
  <wx:DropDownBox id="ddbSpanUOM" Caption="Unit" Bind="Bridge.SpanUOM" runat="server" /><br />
  <wx:EditBox id="EBRoadwayWidth" Caption="Roadway width" Bind="Bridge.RoadwayWidth" runat="server" />
  <wx:DropDownBox id="ddbRoadwayWidthUOM" Caption="Unit" Bind="Bridge.RoadwayWidthUOM" runat="server" /><br />
  <wx:EditBox id="EBApproachRoadwayWidth" Caption="Approach roadway width" Bind="Bridge.ApproachRoadwayWidth" runat="server" />
  <wx:DropDownBox id="ddbApproachRoadwayWidthUOM" Caption="Unit" Bind="Bridge.ApproachRoadwayWidthUOM" runat="server" /><br />
  <wx:EditBox id="EBBridgeSkewAngle" Caption="Skew angle" Bind="Bridge.BridgeSkewAngle" runat="server" /><br />
  <wx:EditBox id="EBSidewalkWidthLeft" Caption="Sidewalk width left" Bind="Bridge.SidewalkWidthLeft" runat="server" />
  <wx:DropDownBox id="ddbSidewalkWidthLeft" Caption="Unit" Bind="Bridge.SidewalkWidthLeftUOM" runat="server" /><br />
  <wx:EditBox id="EBSidewalkWidthRight" Caption="Sidewalk width right" Bind="Bridge.SidewalkWidthRight" runat="server" />
  <wx:DropDownBox id="SidewalkWidthRightUOM" Caption="Unit" Bind="Bridge.SidewalkWidthRightUOM" runat="server" /><br />
  <wx:EditBox id="EBDeckWidth" Caption="Deck width" Bind="Bridge.DeckWidth" runat="server" />
  <wx:DropDownBox id="ddbDeckWidthUOM" Caption="Unit" Bind="Bridge.DeckWidthUOM" runat="server" /><br />
  <wx:EditBox id="EBVerticalClearanceOver" Caption="Vertical clearance over" Bind="Bridge.VerticalClearanceOver" runat="server" />
  <wx:DropDownBox id="ddbVerticalClearanceOverUOM" Caption="Unit" Bind="Bridge.VerticalClearanceOverUOM" runat="server" /><br />
  <wx:EditBox id="EBDefenseVerticalClearanceOver" Caption="Defense vertical clearance over" Bind="Bridge.DefenseVerticalClearanceOver" runat="server" />
  <wx:DropDownBox id="ddbDefenseVerticalClearnceOverUOM" Caption="Unit" Bind="Bridge.DefenseVerticalClearanceOverUOM" runat="server" /><br />
  <wx:EditBox id="EBDefenseVerticalClearanceUnder" Caption="Defense vertical clearance under" Bind="Bridge.DefenseVerticalClearanceUnder" runat="server" />
  <wx:DropDownBox id="ddbDefenseVerticalClearnceUnderUOM" Caption="Unit" Bind="Bridge.DefenseVerticalClearanceUnderUOM" runat="server" /><br />
  <wx:EditBox id="EBTotalHorizontalClearanceOver" Caption="Total horizontal clearance over" Bind="Bridge.TotalHorizontalClearanceOver" runat="server" />
  <wx:DropDownBox id="ddbTotalHorizontalClearanceOverUOM" Caption="Unit" Bind="Bridge.TotalHorizontalClearanceOverUOM" runat="server" /><br />
  <wx:EditBox id="EBTotalHorizontalClearanceUnder" Caption="Total horizontal clearance under" Bind="Bridge.TotalHorizontalClearanceUnder" runat="server" />
  <wx:DropDownBox id="ddbTotalHorizontalClearanceUnder" Caption="Unit" Bind="Bridge.TotalHorizontalClearanceUnderUOM" runat="server" />
</wx:GroupBox>
<wx:GroupBox id="GBUnderclearances" Caption="Underclearances" runat="server">
  <wx:EditBox id="EBVerticalUnderclearanceType" Caption="Vertical underclearance type" Bind="Bridge.VerticalUnderclearanceType" runat="server" />
  <wx:EditBox id="EBVerticalClearanceUnder" Caption="Vertical clearance under" Bind="Bridge.VerticalClearanceUnder" runat="server" />
  <wx:DropDownBox id="ddbVerticalClearanceUnderUOM" Caption="Unit" Bind="Bridge.VerticalClearanceUnderUOM" runat="server" /><br />
  <wx:EditBox id="EBLateralUnderclearanceType" Caption="Lateral underclearance type" Bind="Bridge.LateralUnderclearanceType" runat="server" /><br />
  <wx:EditBox id="EBLateralUnderclearanceLeft" Caption="Lateral underclearance left" Bind="Bridge.LateralUnderclearanceLeft" runat="server" />
  <wx:DropDownBox id="ddbLateralUnderclearanceLeftUOM" Caption="Unit" Bind="Bridge.LateralUnderclearanceLeftUOM" runat="server" /><br />
  <wx:EditBox id="EBLateralUnderclearanceRight" Caption="Lateral underclearance right" Bind="Bridge.LateralUnderclearanceRight" runat="server" />
  <wx:DropDownBox id="ddbLateralUnderclearanceRightUOM" Caption="Unit" Bind="Bridge.LateralUnderclearanceRightUOM" runat="server" />
</wx:GroupBox>
