CREATE TABLE Users (Name TEXT PRIMARY KEY, Pwd TEXT);
CREATE TABLE Books (Name TEXT);
INSERT INTO Books VALUES ('Pro ASP.NET MVC 3'), ('C# in Depth'), ('Programming Entity Framework');
