<%@ Page Language="C#" %>
<%@ Register TagPrefix="p" Namespace="DreamweaverCtrls" Assembly="Controls" %>
<script runat="server">
void Page_Load(object sender, EventArgs e) { DataBind(); }
</script>
<html><body>
<p:If runat="server" Expression='<%# Request.QueryString["show"] == "yes" %>'>
<ContentsTemplate>Hello, <%# Request.QueryString["name"] %>!</ContentsTemplate>
</p:If>
<p:If runat="server" Expression="false"><ContentsTemplate>Never shown</ContentsTemplate></p:If>
</body></html>
