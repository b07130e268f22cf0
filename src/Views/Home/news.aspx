<%@ Page %>
<!DOCTYPE html>
<title>News</title>
<h1>News</h1>
