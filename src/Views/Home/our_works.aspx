<%@ Page %>
<h1>Our works</h1>
