create table productions (id integer primary key, title text, url text, content text);
create table clear (id integer primary key, title text, cleardate text, content text);
create table honor (id integer primary key, title text);
create table hotwebsite (id integer primary key, title text, url text);
create table message (id integer primary key, name text, content text);
create table resume1 (id integer primary key, myname text, img text, job text, website text, school text, education text, major text,
  native text, birthday text, hobby text, mobile text, email text, githup text, dizhi text);
create table resume2 (id integer primary key, pingmian text, wangzhan text, bangong text, qita text, synopsis text, education text,
  experience text, chuangyi text);
create table webtopic (id integer primary key, title text, webdate text, type text, content text, img text);
create table slideshow (id integer primary key, img text);

insert into resume1 (id, myname, img) values (1, '姓名', '');
insert into resume2 (id, synopsis) values (1, '简介');
insert into clear (title, cleardate, content) values ('示例', '2026-01-01', '内容');
insert into honor (title) values ('示例荣誉');
insert into hotwebsite (title, url) values ('示例网站', 'http://localhost/');
insert into message (name, content) values ('访客', '留言');
insert into webtopic (title, webdate, type, content, img) values ('示例专题', '2026-01-01', '网页', '内容', '');
