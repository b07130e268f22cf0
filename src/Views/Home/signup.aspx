<%@ Page %>
<h1>Sign up</h1>
<form method="post" action="/Home/Save">
Name <input name="Name" onchange="fetch('/Home/CheckUsername?Name=' + encodeURIComponent(this.value)).then(r => r.json()).then(t => taken.hidden = !t)">
<span id="taken" hidden>This name is taken</span>
Password <input name="Pwd" type="password">
<button>Sign up</button>
</form>
