<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="login.aspx.cs" Inherits="CipherMaker.login" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
	<title>登录</title>
</head>
<body>
	<form id="form1" runat="server">
	</form>
</body>
</html>
