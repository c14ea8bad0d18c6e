<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.LANDViewer_Location" %>
<wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
  <wx:EditBox id="EBArea" Caption="Area" Bind="Landscape.Area.Code" runat="server" />
  <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Landscape.SubArea.Code" runat="server" />
  <wx:EditBox id="EBDistrict" Caption="District" Bind="Landscape.District.Code" runat="server" />
  <wx:EditBox id="EBLocation" Caption="Location" Bind="Landscape.Location.Code" runat="server" />
  <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="Landscape.MapNumber" runat="server" />
  <wx:EditBox id="EBParcel" Caption="Parcel" Bind="Landscape.Parcel.ParcelID" runat="server" />
  <wx:EditBox id="EBXCoordinate" Caption="X" Bind="Landscape.XCoordinate" runat="server" />
  <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="Landscape.YCoordinate" runat="server" />
  <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="Landscape.ZCoordinate" runat="server" />
</wx:GroupBox>
