<%@ Control Language="C#" %>
<wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
  <wx:EditBox id="EBArea" Caption="Area" Bind="Sidewalk.Area.Code" runat="server" />
  <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Sidewalk.SubArea.Code" runat="server" />
  <wx:EditBox id="EBDistrict" Caption="District" Bind="Sidewalk.District.Code" runat="server" />
  <wx:EditBox id="EBLocation" Caption="Location" Bind="Sidewalk.Location.Code" runat="server" />
  <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="Sidewalk.MapNumber" runat="server" />
  <wx:EditBox id="EBParcel" Caption="Parcel" Bind="Sidewalk.Parcel.ParcelID" runat="server" />
  <wx:EditBox id="EBXCoordinate" Caption="X" Bind="Sidewalk.XCoordinate" runat="server" />
  <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="Sidewalk.YCoordinate" runat="server" />
  <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="Sidewalk.ZCoordinate" runat="server" />
</wx:GroupBox>
