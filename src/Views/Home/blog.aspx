<%@ Page %>
<!DOCTYPE html>
<title>Blog</title>
<h1>Blog</h1>
