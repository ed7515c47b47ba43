<%@ Page Language="C#" Inherits="Talents_Default" %>
<%@ Register Assembly="AuditionBuilder2012" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="AuditionBuilder2012" Namespace="ASPNetVideo" TagPrefix="cc2" %>
<form runat="server">
<asp:DataList ID="DataList1" runat="server">
<ItemTemplate><%# Eval("name") %> <%# Eval("email") %></ItemTemplate>
</asp:DataList>
<asp:GridView ID="GridView1" runat="server" AllowPaging="true" OnPageIndexChanging="GridView1_PageIndexChanging" OnRowCommand="GridView1_RowCommand">
<Columns>
<asp:TemplateField>
<ItemTemplate>
<asp:LinkButton runat="server" CommandName="video" CommandArgument='<%# Eval("video_path") %>' Text="Video" />
<asp:LinkButton runat="server" CommandName="audio" CommandArgument='<%# Eval("audio_path") %>' Text="Audio" />
</ItemTemplate>
</asp:TemplateField>
</Columns>
</asp:GridView>
<asp:GridView ID="GridView2" runat="server" AllowPaging="true" OnPageIndexChanging="GridView2_PageIndexChanging" OnRowCommand="GridView2_RowCommand">
<Columns>
<asp:TemplateField>
<ItemTemplate>
<asp:LinkButton runat="server" CommandName="video" CommandArgument='<%# Eval("video_path") %>' Text="Video" />
<asp:LinkButton runat="server" CommandName="audio" CommandArgument='<%# Eval("audio_path") %>' Text="Audio" />
</ItemTemplate>
</asp:TemplateField>
</Columns>
</asp:GridView>
<cc1:ModalPopupExtender ID="ModalPopupExtender1" runat="server" PopupControlID="QuickTime1" />
<cc1:ModalPopupExtender ID="ModalPopupExtender3" runat="server" PopupControlID="QuickTime2" />
<cc1:ModalPopupExtender ID="ModalPopupExtender2" runat="server" PopupControlID="QuickTime3" />
<cc1:ModalPopupExtender ID="ModalPopupExtender4" runat="server" PopupControlID="QuickTime4" />
<cc2:QuickTime ID="QuickTime1" runat="server" />
<cc2:QuickTime ID="QuickTime2" runat="server" />
<cc2:QuickTime ID="QuickTime3" runat="server" />
<cc2:QuickTime ID="QuickTime4" runat="server" />
</form>
