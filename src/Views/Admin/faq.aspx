<%@ Page %>
<h1>FAQ</h1>
