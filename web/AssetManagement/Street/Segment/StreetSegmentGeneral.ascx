<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox1" Caption="Street segment" runat="server">
  <wx:EditBox id="EBStreetID" Caption="Street ID" Bind="StreetSegment.ID" Required="true" Rule="OnPopupStreetDefn" runat="server" />
  <wx:EditBox id="EBSegmentID" Caption="Segment ID" Bind="StreetSegment.ID2" Required="true" runat="server" />
  <wx:EditBox id="EBAssetDescription" Caption="Description" Bind="StreetSegment.Description" runat="server" /><br />
  <wx:EditBox id="EBLowAddress" Caption="Low address" Bind="StreetSegment.LowAddress" runat="server" />
  <wx:EditBox id="EBHighAddress" Caption="High address" Bind="StreetSegment.HighAddress" runat="server" />
  <wx:EditBox id="EBFromStreet" Caption="From street" Bind="StreetSegment.FromStreet" runat="server" />
  <wx:EditBox id="EBToStreet" Caption="To street" Bind="StreetSegment.ToStreet" runat="server" />
  <wxp:AddressControl id="uccAddress" Bind="StreetSegment.Address" runat="server" />
</wx:GroupBox>
