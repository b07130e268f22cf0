<%@ Page %>
<!DOCTYPE html>
<title>Post</title>
<h1>Post</h1>
