<%@ Page %>
<h1>Contact us</h1>
