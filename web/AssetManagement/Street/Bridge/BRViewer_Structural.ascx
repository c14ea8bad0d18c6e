<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.BRViewer_Structural" %>
<wx:GroupBox id="GBStructural" Caption="Structure" runat="server">
  <wx:EditBox id="EBUnitType" Caption="Unit type" Bind="Bridge.UnitType" runat="server" />
  <wx:EditBox id="ebManufacturer" Caption="Manufacturer" Bind="Bridge.Manufacturer" runat="server" />
  <wx:EditBox id="EBDesignLoad" Caption="Design load" Bind="Bridge.DesignLoad" runat="server" />
  <wx:EditBox id="EBMedian" Caption="Median" Bind="Bridge.Median" runat="server" /><br />
  <wx:EditBox id="EBWideningType" Caption="Widening type" Bind="Bridge.WideningType" runat="server" />
  <wx:EditBox id="EBApproachType" Caption="Approach type" Bind="Bridge.ApproachType" runat="server" />
  <wx:EditBox id="EBDeckType" Caption="Deck type" Bind="Bridge.DeckType" runat="server" />
  <wx:EditBox id="EBSurfaceCover" Caption="Surface cover" Bind="Bridge.SurfaceCover" runat="server" />
  <wx:EditBox id="EBMembrane" Caption="Membrane" Bind="Bridge.Membrane" runat="server" /><br />
  <wx:EditBox id="EBSteelWeight" Caption="Steel weight" Bind="Bridge.SteelWeight" runat="server" />
  <wx:DropDownBox id="ddbSteelWeightUOM" Caption="Unit" Bind="Bridge.SteelWeightUOM" runat="server" /><br />
  <wx:EditBox id="EBDetourDistance" Caption="Detour distance" Bind="Bridge.DetourDistance" runat="server" />
  <wx:DropDownBox id="ddbDetourDistanceUOM" Caption="Unit" Bind="Bridge.DetourDistanceUOM" runat="server" /><br />
  <wx:EditBox id="EBWeightLimit" Caption="Weight limit" Bind="Bridge.WeightLimit" runat="server" />
  <wx:DropDownBox id="ddbWeightLimitUOM" Caption="Unit" Bind="Bridge.WeightLimitUOM" runat="server" /><br />
  <wx:EditBox id="EBPaintRating" Caption="Paint rating" Bind="Bridge.PaintRating" runat="server" />
  <wx:EditBox id="EBNumberOfSpansOnMain" Caption="Spans on main" Bind="Bridge.NumberOfSpansOnMain" runat="server" />
  <wx:EditBox id="EBNumberOfSpansOnApproach" Caption="Spans on approach" Bind="Bridge.NumberOfSpansOnApproach" runat="server" />
  <wx:EditBox id="EBRailType" Caption="Rail type" Bind="Bridge.RailType" runat="server" />
  <wx:EditBox id="EBFoundation" Caption="Foundation" Bind="Bridge.Foundation" runat="server" /><br />
  <wx:EditBox id="EBAverageTruckTraffic" Caption="Average truck traffic" Bind="Bridge.AverageTruckTraffic" runat="server" />
  <wx:EditBox id="EBNumberOfLanesOver" Caption="Lanes over" Bind="Bridge.NumberOfLanesOver" runat="server" />
  <wx:EditBox id="EBNumberOfLanesUnder" Caption="Lanes under" Bind="Bridge.NumberOfLanesUnder" runat="server" />
  <wx:EditBox id="EBAverageDailyTrafficOver" Caption="Average daily traffic over" Bind="Bridge.AverageDailyTrafficOver" runat="server" />
  <wx:EditBox id="EBAverageDailyTrafficUnder" Caption="Average daily traffic under" Bind="Bridge.AverageDailyTrafficUnder" runat="server" /><br />
  <wx:EditBox id="EBServiceType" Caption="Service type" Bind="Bridge.ServiceType" runat="server" />
  <wx:EditBox id="EBServiceTypeUnder" Caption="Service type under" Bind="Bridge.ServiceTypeUnder" runat="server" /><br />
  <wx:EditBox id="EBDeckMaterial" Caption="Deck material" Bind="Bridge.DeckMaterial" runat="server" />
  <wx:EditBox id="EBSuperstructureMaterial" Caption="Superstructure material" Bind="Bridge.SuperstructureMaterial" runat="server" />
  <wx:EditBox id="EBSubstructureMaterial" Caption="Substructure material" Bind="Bridge.SubstructureMaterial" runat="server" />
  <wx:EditBox id="EBChannelMaterial" Caption="Channel material" Bind="Bridge.ChannelMaterial" runat="server" />
  <wx:EditBox id="EBCulvertMaterial" Caption="Culvert material" Bind="Bridge.CulvertMaterial" runat="server" />
  <wx:EditBox id="EBApproachMaterial" Caption="Approach material" Bind="Bridge.ApproachMaterial" runat="server" /><br />
  <wx:CheckBox id="CBHasDeckProtectionSystem" Text="Deck protection system" Bind="Bridge.HasDeckProtectionSystem" runat="server" />
  <wx:CheckBox id="CBHasOtherApproach" Text="Other approach" Bind="Bridge.HasOtherApproach" runat="server" />
  <wx:CheckBox id="CBIsFlared" Text="Flared" Bind="Bridge.IsFlared" runat="server" />
</wx:GroupBox>
