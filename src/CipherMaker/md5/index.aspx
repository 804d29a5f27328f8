<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="index.aspx.cs" Inherits="CipherMaker.md5.index" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
	<title>MD5 加密</title>
</head>
<body>
	<form id="form1" runat="server">
		<p>
			原文：<asp:TextBox ID="randomtb" runat="server"></asp:TextBox>
			<asp:Button ID="randombtn" runat="server" Text="加密" OnClick="randombtn_Click" />
		</p>
		<p>MD5 大写：<asp:TextBox ID="md5randomtb" runat="server"></asp:TextBox></p>
		<p>MD5 小写：<asp:TextBox ID="md5randomtblower" runat="server"></asp:TextBox></p>
		<p>MD5（16位）大写：<asp:TextBox ID="md516randomtb" runat="server"></asp:TextBox></p>
		<p>MD5（16位）小写：<asp:TextBox ID="md516randomtblower" runat="server"></asp:TextBox></p>
	</form>
</body>
</html>
