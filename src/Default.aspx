<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="WebApplication2._Default" EnableEventValidation="false" %>

<!DOCTYPE html>
<html>
<head>
    <title>Cadastro</title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <asp:Label ID="Label1" runat="server" Text="Nome" />
            <asp:TextBox ID="TextBoxNome" runat="server" />
            <asp:TextBox ID="TextBoxSobreNome" runat="server" /><br />
            <asp:Label ID="Label2" runat="server" Text="Email" />
            <asp:TextBox ID="TextBoxEmail" runat="server" /><br />
            <asp:Label ID="Label3" runat="server" Text="Login" />
            <asp:TextBox ID="TextBoxLogin" runat="server" /><br />
            <asp:Label ID="Label4" runat="server" Text="Senha" />
            <asp:TextBox ID="TextBoxSenha" runat="server" TextMode="Password" /><br />
            <asp:Label ID="Label8" runat="server" Text="Foto" />
            <asp:FileUpload ID="FileUpload" runat="server" /><br />
            <asp:Label ID="LabelError" runat="server" /><br />
            <asp:Label ID="Label5" runat="server" Text="Sexo" />
            <asp:RadioButton ID="RadioButtonM" runat="server" GroupName="Sexo" Text="Masculino" />
            <asp:RadioButton ID="RadioButtonF" runat="server" GroupName="Sexo" Text="Feminino" /><br />
            <asp:Label ID="Label6" runat="server" Text="Ano" />
            <asp:DropDownList ID="DropDownListAno" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownListAno_SelectedIndexChanged" />
            <asp:Label ID="Label7" runat="server" Text="Mês" />
            <asp:DropDownList ID="DropDownListMes" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownListMes_SelectedIndexChanged" /><br />
            <asp:Calendar ID="Calendario" runat="server" /><br />
            <asp:Button ID="Cadastrar" runat="server" Text="Cadastrar" OnClick="Button1_Click" />
        </div>
    </form>
</body>
</html>
