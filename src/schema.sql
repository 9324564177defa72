-- The letter register: load with  mysql < src/schema.sql  (as MariaDB's root).
CREATE DATABASE IF NOT EXISTS dabirkhaneh CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'dabirkhaneh'@'localhost' IDENTIFIED BY 'dabirkhaneh';
GRANT SELECT, INSERT, UPDATE, DELETE ON dabirkhaneh.* TO 'dabirkhaneh'@'localhost';
USE dabirkhaneh;
-- date is text in the forms' fixed-width shape 13yy/mm/dd, so text order is date order.
CREATE TABLE IF NOT EXISTS Lreceiver (
  number VARCHAR(50) NOT NULL,
  date CHAR(10) NOT NULL,
  subject VARCHAR(255) NOT NULL,
  sender VARCHAR(255) NOT NULL
);
CREATE TABLE IF NOT EXISTS Lsender (
  number VARCHAR(50) NOT NULL,
  date CHAR(10) NOT NULL,
  subject VARCHAR(255) NOT NULL,
  receiver VARCHAR(255) NOT NULL
);
