<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="index.aspx.cs" Inherits="CipherMaker.index" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
	<title>密码生成器</title>
</head>
<body>
	<form id="form1" runat="server">
		<p>
			密码长度：
			<asp:DropDownList ID="cipherlengthddl" runat="server">
				<asp:ListItem Value="6">6</asp:ListItem>
				<asp:ListItem Value="8" Selected="True">8</asp:ListItem>
				<asp:ListItem Value="12">12</asp:ListItem>
				<asp:ListItem Value="16">16</asp:ListItem>
				<asp:ListItem Value="32">32</asp:ListItem>
			</asp:DropDownList>
			密码类型：
			<asp:DropDownList ID="ciphertypeddl" runat="server">
				<asp:ListItem Value="1">数字</asp:ListItem>
				<asp:ListItem Value="2">字母</asp:ListItem>
				<asp:ListItem Value="3">数字和字母</asp:ListItem>
				<asp:ListItem Value="4">数字、字母和特殊字符</asp:ListItem>
				<asp:ListItem Value="5">数字、字母和特殊字符（手机端，不含*）</asp:ListItem>
			</asp:DropDownList>
			<asp:Button ID="randombtn" runat="server" Text="生成密码" OnClick="randombtn_Click" />
		</p>
		<p>随机密码：<asp:TextBox ID="randomtb" runat="server"></asp:TextBox></p>
		<p>MD5 大写：<asp:TextBox ID="md5randomtb" runat="server"></asp:TextBox></p>
		<p>MD5 小写：<asp:TextBox ID="md5randomtblower" runat="server"></asp:TextBox></p>
		<p>MD5（16位）大写：<asp:TextBox ID="md516randomtb" runat="server"></asp:TextBox></p>
		<p>MD5（16位）小写：<asp:TextBox ID="md516randomtblower" runat="server"></asp:TextBox></p>
		<p>SHA1：<asp:TextBox ID="sha1randomtb" runat="server"></asp:TextBox></p>
		<p>
			原文：<asp:TextBox ID="oldciphertb" runat="server"></asp:TextBox>
			加密方式：
			<asp:DropDownList ID="md5typeddl" runat="server">
				<asp:ListItem Value="MD516">MD5（16位）</asp:ListItem>
				<asp:ListItem Value="MD5">MD5</asp:ListItem>
				<asp:ListItem Value="SHA1">SHA1</asp:ListItem>
			</asp:DropDownList>
			<asp:Button ID="md5btn" runat="server" Text="加密" OnClick="md5btn_Click" />
		</p>
		<p>密文：<asp:TextBox ID="md5ciphertb" runat="server"></asp:TextBox></p>
		<p>
			原字符串：<asp:TextBox ID="originalstringtb" runat="server"></asp:TextBox>
			<asp:Button ID="toupperbtn" runat="server" Text="转大写" OnClick="toupperbtn_Click" />
			<asp:Button ID="tolowerbtn" runat="server" Text="转小写" OnClick="tolowerbtn_Click" />
		</p>
		<p>转换结果：<asp:TextBox ID="convertstringtb" runat="server"></asp:TextBox></p>
	</form>
</body>
</html>
