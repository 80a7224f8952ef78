CREATE TABLE User (UserID int PRIMARY KEY, DisplayName text, Photo text);
CREATE TABLE Project (ProjectID int PRIMARY KEY, ProjectName text);
CREATE TABLE ProjectUpdate (UpdateID int PRIMARY KEY, ProjectID int, Content text);
CREATE TABLE ProjectNotice (UserID int, NoticeCategory text, ObjectID int, CreatedTime datetime);
