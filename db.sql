create database if not exists hotel;
create user if not exists hotel@localhost identified by 'hotel';
grant all on hotel.* to hotel@localhost;
use hotel;
create table if not exists Hot_CorporateRegn(UserName text, CorporateId varchar(50) primary key, CompanyName text, Country text, City text, ContactName text, Address text, Email text, ContactNo text, Status char(1));
create or replace table Hot_City(Country text, City text);
insert into Hot_City values('India','Delhi'),('India','Mumbai'),('Nepal','Kathmandu'),('Nepal','Pokhara');
