<%@ Control Language="C#" %>
<wx:GroupBox id="GBStructural" Caption="Sidewalk" runat="server">
  <wx:EditBox id="EBMaterial" Caption="Material" Bind="Sidewalk.Material" runat="server" /><br />
  <wx:EditBox id="EBLength" Caption="Length" Bind="Sidewalk.Length" runat="server" />
  <wx:DropDownBox id="ddbLengthUOM" Caption="Unit" Bind="Sidewalk.LengthUOM" runat="server" /><br />
  <wx:EditBox id="EBWidth" Caption="Width" Bind="Sidewalk.Width" runat="server" />
  <wx:DropDownBox id="ddbWidthUOM" Caption="Unit" Bind="Sidewalk.WidthUOM" runat="server" /><br />
  <wx:EditBox id="EBHeight" Caption="Height" Bind="Sidewalk.Height" runat="server" />
  <wx:DropDownBox id="ddbHeightUOM" Caption="Unit" Bind="Sidewalk.HeightUOM" runat="server" /><br />
  <wx:EditBox id="EBThickness" Caption="Thickness" Bind="Sidewalk.Thickness" runat="server" />
  <wx:DropDownBox id="ddbThicknessUOM" Caption="Unit" Bind="Sidewalk.ThicknessUOM" runat="server" /><br />
  <wx:EditBox id="EBFillerWidth" Caption="Filler width" Bind="Sidewalk.FillerWidth" runat="server" />
  <wx:DropDownBox id="ddbFillerWidthUOM" Caption="Unit" Bind="Sidewalk.FillerWidthUOM" runat="server" />
</wx:GroupBox>
