-- The site's database: every table and column the DAL uses, and the rows the site starts with.
-- The database file App_Data/School.db is made from this file when it is missing.
create table tb_news(id integer primary key autoincrement, newsTitle text, newsCout text, newLink text, newsType integer, newsTime text);
create table tb_xwtype(id integer primary key autoincrement, xwtype text);
create table tb_user(id integer primary key autoincrement, adminName text, adminPass text, userId integer, xingbie text, nianling text, dizhi text, dianhua text, jieshao text);
create table tb_ly(id integer primary key autoincrement, lyName text, lyAge text, lySex text, lyCont text, lydh text, lydz text, lyEime text, lyYb text, lyQq text, lyid integer);
create table tb_cp(id integer primary key autoincrement, cpName text, ccjg text, scjg text, cpTupian text, cpjj text, cpxq text, cpLink text, cpType integer);
create table tb_cpType(id integer primary key autoincrement, cpType text);
create table xiatype(id integer primary key autoincrement, cptype text);
create table tb_lxwm(id integer primary key autoincrement, lxwmName text);
create table tb_mkType(id integer primary key autoincrement, mokTypeName text);
create table tb_moKuai(id integer primary key autoincrement, mktitle text, mocont text, moType integer);
create table hudong(id integer primary key autoincrement, xingming text, banji text, timu text, neirong text, shijian text);
create table pingyu(id integer primary key autoincrement, xingming text, pingyu text, shijian text, fenshu text, hdId integer);

-- userId 1 = admin, 2 = front member
insert into tb_user(adminName, adminPass, userId) values('admin', 'admin', 1);
insert into tb_user(adminName, adminPass, userId) values('member', 'member', 2);
-- the front master shows contact entry 1 on every page
insert into tb_lxwm(id, lxwmName) values(1, '联系我们');
-- news categories: 1 has its own page (AddNews); 3 is the list of Tb_newsDAL.SelectAll
insert into tb_xwtype(id, xwtype) values(1, '学校新闻');
insert into tb_xwtype(id, xwtype) values(2, '校报');
insert into tb_xwtype(id, xwtype) values(3, '通知公告');
-- download categories
insert into xiatype(id, cptype) values(1, '资料下载');
