<%@ Page %>
<!DOCTYPE html>
<title>Product 1</title>
<h1>Product 1</h1>
