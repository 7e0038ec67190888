<%@ Page language="c#" Codebehind="HashPassword.aspx.cs" AutoEventWireup="false" Inherits="localhost.HashPassword" %>
<HTML>
	<HEAD>
		<title>Hash hesla</title>
	</HEAD>
	<body>
		<h1>Hash hesla</h1>
		<form id="Form1" method="post" runat="server">
			<asp:Label id="lblResult" runat="server"></asp:Label>
			<asp:Panel id="pnlForm" runat="server">
				<p>Heslo: <asp:TextBox id="txtString" runat="server"></asp:TextBox>
					<asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="txtString" ErrorMessage="Zadejte heslo."></asp:RequiredFieldValidator></p>
				<asp:RadioButtonList id="optAlg" runat="server">
					<asp:ListItem Value="md5" Selected="True">MD5</asp:ListItem>
					<asp:ListItem Value="sha1">SHA1</asp:ListItem>
				</asp:RadioButtonList>
				<p><asp:Button id="cmdOK" runat="server" Text="Spočítat hash"></asp:Button></p>
			</asp:Panel>
		</form>
	</body>
</HTML>
