-- SQLite schema of the tables that Models/BlogModel maps; start.sh creates Blog.db from it.
CREATE TABLE Sliders (SliderId INTEGER PRIMARY KEY AUTOINCREMENT, Title nvarchar, Description nvarchar, RegisterDate datetime, IsActive bit);
CREATE TABLE Features (FeatureId INTEGER PRIMARY KEY AUTOINCREMENT, ImageURL nvarchar, Title nvarchar, Description nvarchar, RegisterDate datetime, IsActive bit);
CREATE TABLE PortfolioCategories (PortfolioCategoryId INTEGER PRIMARY KEY AUTOINCREMENT, Name nvarchar, RegisterDate datetime, IsActive bit);
CREATE TABLE Portfolios (PortfolioId INTEGER PRIMARY KEY AUTOINCREMENT, PortfolioCategoryId int NOT NULL, Name nvarchar, ImageURL nvarchar);
CREATE TABLE PortfolioDetails (PortfolioId int PRIMARY KEY, SubTitle nvarchar, Description nvarchar, Client nvarchar, ProjectDate datetime, RegisterDate datetime, IsActive bit);
CREATE TABLE PortfolioDetailImages (ImageId INTEGER PRIMARY KEY AUTOINCREMENT, PortfolioId int NOT NULL, ImageURL nvarchar, RegisterDate datetime, IsActive bit);
CREATE TABLE Categories (CategoryId INTEGER PRIMARY KEY AUTOINCREMENT, Name nvarchar, RegisterDate datetime, IsActive bit);
CREATE TABLE Blogs (BlogId INTEGER PRIMARY KEY AUTOINCREMENT, CategoryId int NOT NULL, Title nvarchar, SubDescription nvarchar, Author nvarchar, UserId int NOT NULL, BlogDate datetime, ImageURL nvarchar);
CREATE TABLE BlogDetails (BlogId int PRIMARY KEY, Description nvarchar, RegisterDate datetime, IsActive bit);
CREATE TABLE Tags (TagId INTEGER PRIMARY KEY AUTOINCREMENT, Name nvarchar, RegisterDate datetime, IsActive bit);
CREATE TABLE Comments (CommentId INTEGER PRIMARY KEY AUTOINCREMENT, BlogId int NOT NULL, IsReply int, NameSurname nvarchar, Comment nvarchar, RegisterDate datetime, IsActive bit);
CREATE TABLE ContactMessages (ContactMessageId INTEGER PRIMARY KEY AUTOINCREMENT, NameSurname nvarchar, Email nvarchar, Subject nvarchar, Message nvarchar, RegisterDate datetime, IsRead bit);
CREATE TABLE Users (UserId INTEGER PRIMARY KEY AUTOINCREMENT, RoleId smallint NOT NULL, Email nvarchar NOT NULL, Password nvarchar NOT NULL);
CREATE TABLE BlogTags (BlogId int NOT NULL, TagId int NOT NULL, PRIMARY KEY (BlogId, TagId));
