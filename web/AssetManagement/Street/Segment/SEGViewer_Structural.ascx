<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.SEGViewer_Structural" %>
<wx:GroupBox id="GBStructural" Caption="Street segment" runat="server">
  <wx:EditBox id="EBFromReference" Caption="From reference" Bind="StreetSegment.FromReference" runat="server" />
  <wx:DropDownBox id="ddbFromReferenceUOM" Caption="Unit" Bind="StreetSegment.FromReferenceUOM" runat="server" />
  <wx:EditBox id="EBToReference" Caption="To reference" Bind="StreetSegment.ToReference" runat="server" />
  <wx:DropDownBox id="ddbToReferenceUOM" Caption="Unit" Bind="StreetSegment.ToReferenceUOM" runat="server" /><br />
  <wx:EditBox id="EBClassification" Caption="Classification" Bind="StreetSegment.Classification" runat="server" />
  <wx:EditBox id="EBSurfaceType" Caption="Surface type" Bind="StreetSegment.SurfaceType" runat="server" />
  <wx:EditBox id="EBSubgradeStrength" Caption="Subgrade strength" Bind="StreetSegment.SubgradeStrength" runat="server" />
  <wx:EditBox id="EBGrade" Caption="Grade" Bind="StreetSegment.Grade" runat="server" /><br />
  <wx:EditBox id="EBSurfaceWidth" Caption="Surface width" Bind="StreetSegment.SurfaceWidth" runat="server" />
  <wx:DropDownBox id="ddbSurfaceWidthUOM" Caption="Unit" Bind="StreetSegment.SurfaceWidthUOM" runat="server" />
  <wx:EditBox id="EBSurfaceDepth" Caption="Surface depth" Bind="StreetSegment.SurfaceDepth" runat="server" />
  <wx:DropDownBox id="ddbSurfaceDepth" Caption="Unit" Bind="StreetSegment.SurfaceDepthUOM" runat="server" /><br />
  <wx:EditBox id="EBLength" Caption="Length" Bind="StreetSegment.Length" runat="server" />
  <wx:DropDownBox id="ddbLengthUOM" Caption="Unit" Bind="StreetSegment.LengthUOM" runat="server" />
  <wx:EditBox id="EBBaseType" Caption="Base type" Bind="StreetSegment.BaseType" runat="server" />
  <wx:EditBox id="EBBaseDepth" Caption="Base depth" Bind="StreetSegment.BaseDepth" runat="server" />
  <wx:DropDownBox id="ddbBaseDepthUOM" Caption="Unit" Bind="StreetSegment.BaseDepthUOM" runat="server" /><br />
  <wx:EditBox id="EBHighElevation" Caption="High elevation" Bind="StreetSegment.HighElevation" runat="server" />
  <wx:DropDownBox id="ddbHighElevationUOM" Caption="Unit" Bind="StreetSegment.HighElevationUOM" runat="server" />
  <wx:EditBox id="EBLowElevation" Caption="Low elevation" Bind="StreetSegment.LowElevation" runat="server" />
  <wx:DropDownBox id="ddbLowElevationUOM" Caption="Unit" Bind="StreetSegment.LowElevationUOM" runat="server" /><br />
  <wx:EditBox id="EBDividerType" Caption="Divider type" Bind="StreetSegment.DividerType" runat="server" />
  <wx:EditBox id="EBLanes" Caption="Lanes" Bind="StreetSegment.Lanes" runat="server" />
  <wx:EditBox id="EBSpeedLimit" Caption="Speed limit" Bind="StreetSegment.SpeedLimit" runat="server" />
  <wx:CheckBox id="CBOneWay" Text="One way" Bind="StreetSegment.OneWay" runat="server" />
  <wx:CheckBox id="CBBusRoute" Text="Bus route" Bind="StreetSegment.BusRoute" runat="server" />
  <wx:CheckBox id="CBTruckRoute" Text="Truck route" Bind="StreetSegment.TruckRoute" runat="server" /><br />
  <wx:EditBox id="EBCommTraffic" Caption="Commercial traffic" Bind="StreetSegment.CommTraffic" runat="server" />
  <wx:EditBox id="EBAnnualGrowth" Caption="Annual growth" Bind="StreetSegment.AnnualGrowth" runat="server" />
  <wx:EditBox id="EBDesignADT" Caption="Design ADT" Bind="StreetSegment.DesignADT" runat="server" /><br />
  <wx:EditBox id="EBMeasureADT" Caption="Measured ADT" Bind="StreetSegment.MeasureADT" runat="server" />
  <wx:EditBox id="EBMeasureDate" Caption="Measure date" Bind="StreetSegment.MeasureDate" runat="server" />
  <wx:EditBox id="EBMeasureDir" Caption="Measure direction" Bind="StreetSegment.MeasureDir" runat="server" />
</wx:GroupBox>
