<%@ Page %>
<!DOCTYPE html>
<title>Admin</title>
<h1>Admin</h1>
