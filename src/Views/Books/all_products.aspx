<%@ Page %>
<h1>All products</h1>
