CREATE TABLE IF NOT EXISTS tblProd_mas (PKProdId int PRIMARY KEY, Image text);
CREATE TABLE IF NOT EXISTS tblProdUnique_mas (PKProdUniqueID int PRIMARY KEY, Image text);
CREATE TABLE IF NOT EXISTS tblCustomer_Mas (PKCustomerID int PRIMARY KEY, Image text);
-- The form's query uses Len(), which PostgreSQL lacks.
CREATE OR REPLACE FUNCTION Len(text) RETURNS int AS 'SELECT length($1)' LANGUAGE sql;
