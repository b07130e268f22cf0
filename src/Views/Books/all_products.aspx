<%@ Page %>
<!DOCTYPE html>
<title>All products</title>
<h1>All products</h1>
