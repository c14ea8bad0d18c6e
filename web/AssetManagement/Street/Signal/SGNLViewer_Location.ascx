<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
  <wx:EditBox id="EBPosition" Caption="Position" Bind="StreetSignal.Position" runat="server" /><br />
  <wx:EditBox id="EBArea" Caption="Area" Bind="StreetSignal.Area.Code" runat="server" />
  <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="StreetSignal.SubArea.Code" runat="server" />
  <wx:EditBox id="EBDistrict" Caption="District" Bind="StreetSignal.District.Code" runat="server" />
  <wx:EditBox id="EBLocation" Caption="Location" Bind="StreetSignal.Location.Code" runat="server" />
  <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="StreetSignal.MapNumber" runat="server" />
  <wx:EditBox id="EBParcel" Caption="Parcel" Bind="StreetSignal.Parcel.ParcelID" runat="server" />
  <wx:EditBox id="EBXCoordinate" Caption="X" Bind="StreetSignal.XCoordinate" runat="server" />
  <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="StreetSignal.YCoordinate" runat="server" />
  <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="StreetSignal.ZCoordinate" runat="server" />
</wx:GroupBox>
