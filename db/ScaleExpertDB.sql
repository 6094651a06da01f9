/* Scale Expert database schema. Applied to a new database with: sendSQL -f db/ScaleExpertDB.sql */

CREATE TABLE T_SYSTEM (
    DB_VERSION VARCHAR(20) NOT NULL,
    CUSTOMER VARCHAR(100)
);

INSERT INTO T_SYSTEM (DB_VERSION, CUSTOMER) VALUES ('1.7.7', '');
