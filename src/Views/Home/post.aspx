<%@ Page %>
<h1>Post</h1>
