<%@ Page %>
<h1>Product 1</h1>
