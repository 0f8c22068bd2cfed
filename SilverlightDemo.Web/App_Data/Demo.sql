create table dbo.UserInfo (
    UserNum int identity primary key,
    UserName varchar(50) not null,
    UserMail varchar(50) null
)
