<%@ Page %>
<h1>Sign in</h1>
<form method="post" action="/User/valid">
Name <input name="Name"> Password <input name="Pwd" type="password">
<button>Sign in</button>
</form>
<a href="/Home/signup">Sign up</a>
<h2>Change password</h2>
<form method="post" action="/User/Edit">
Name <input name="Name"> Password <input name="OldPwd" type="password"> New password <input name="Pwd" type="password">
<button>Change</button>
</form>
