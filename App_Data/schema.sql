-- The tables and columns that the site reads. true/false are stored as 1/0.
create table DB_Productclass (classid integer primary key, classname text, parentid integer, visible bit, classorder integer);
create table DB_Shoppro (proid integer primary key, typeid integer, proname text, proprice1 decimal, proisp bit, promsg text,
    prokey text, promark text, propic2 text, visible bit, proisshow bit, proorder integer, protype integer, languages integer,
    proisnew2 bit, proisnew4 bit, proisnews1 bit, proisnews2 bit, proisnews3 bit, proisnews4 bit, proisnews5 bit, parameter_1 integer);
create table DB_Shuxinvalue (shuxinvalueid integer primary key, shuxinname text, shuxinid integer);
create table DB_Proxian (proid integer, proids integer);
create table DB_Newsclass (classid integer primary key, classname text, parentid integer, visible bit, classorder integer);
create table DB_News (newsid integer primary key, newsname text, typeid integer, visible bit, isnew bit, newsorder integer, updatetime datetime);
create table DB_Pronew (proid integer, newsid integer);
create table DB_Link (linkname text, linkurl text, linkfile text, visible bit, languages integer, linkorder integer);
create table DB_Class (classid integer primary key, classname text, classlink text, classpcs text, parentid integer, visible bit,
    languages integer, classorder integer);
-- The site's settings: one row.
create table DB_Info (flashfile text);
insert into DB_Info (flashfile) values ('');
