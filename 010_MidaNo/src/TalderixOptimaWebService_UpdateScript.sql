-- Database update that the setup wizard's database test runs on the company database; the
-- bracketed name below is replaced with that database's name. This release changes no schema.
USE [NazwaBazy]
