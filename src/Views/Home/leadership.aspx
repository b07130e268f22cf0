<%@ Page %>
<h1>Leadership</h1>
