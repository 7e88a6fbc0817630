CREATE TABLE Category (CategoryID int PRIMARY KEY, CategoryName text, ParentCategoryID int);
CREATE TABLE City (CityID int PRIMARY KEY, CityName text);
CREATE TABLE Project (ProjectID int PRIMARY KEY, ProjectName text, CreationCode text, CategoryID int, CityID int, UserID int);
CREATE TABLE ProjectBack (BackID int PRIMARY KEY, ProjectID int, UserID int, Status text);
CREATE TABLE ProjectUpdate (UpdateID int PRIMARY KEY, ProjectID int, Sequence int, UpdateTitle text, UpdateContent text, OnlyBacker bit);
CREATE TABLE Company (CompanyID int PRIMARY KEY, SquareLogoPhoto text);
INSERT INTO Category VALUES (1, '科技', NULL), (2, '设计', NULL), (3, '音乐', NULL), (4, '硬件', 1), (5, '软件', 1), (6, '插画', 2);
INSERT INTO City VALUES (1, '北京'), (2, '上海'), (3, '广州');
INSERT INTO Project VALUES (1, '智能水杯', 'P2014', 4, 1, 100), (2, '独立唱片', 'P2015', 3, 3, 101), (3, '手绘地图', 'P2016', 6, 1, 102),
    (4, '记账软件', 'P2017', 5, 2, 103), (5, '机器人', 'P2018', 1, 1, 104), (6, '海报', 'P2019', 2, 3, 105);
INSERT INTO ProjectBack VALUES (1, 1, 200, 'Backed'), (2, 1, 201, 'Refunded'), (3, 2, 202, 'Paid');
INSERT INTO ProjectUpdate VALUES (1, 1, 1, '样品完成', '<p>进展</p>' || replace(hex(zeroblob(150)), '0', 'a'), 0),
    (2, 1, 2, '支持者专享', '<b>量产日期</b>', 1), (3, 2, 1, '录音开始', '第一首歌已录好', 0);
INSERT INTO Company VALUES (1, 'logo1.png'), (2, 'logo2.png');
