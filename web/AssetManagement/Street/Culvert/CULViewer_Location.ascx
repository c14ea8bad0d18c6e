<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.CULViewer_Location" %>
<wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
  <wx:EditBox id="EBArea" Caption="Area" Bind="Culvert.Area.Code" runat="server" />
  <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Culvert.SubArea.Code" runat="server" />
  <wx:EditBox id="EBDistrict" Caption="District" Bind="Culvert.District.Code" runat="server" />
  <wx:EditBox id="EBLocation" Caption="Location" Bind="Culvert.Location.Code" runat="server" />
  <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="Culvert.MapNumber" runat="server" />
  <wx:EditBox id="EBParcel" Caption="Parcel" Bind="Culvert.Parcel.ParcelID" runat="server" />
  <wx:EditBox id="EBXCoordinate" Caption="X" Bind="Culvert.XCoordinate" runat="server" />
  <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="Culvert.YCoordinate" runat="server" />
  <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="Culvert.ZCoordinate" runat="server" />
</wx:GroupBox>
