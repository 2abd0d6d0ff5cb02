CREATE TEMP TABLE pruebas_sql (id integer,
 nombre varchar(20));
INSERT INTO pruebas_sql VALUES (1, 'uno');
INSERT INTO tabla_que_no_existe VALUES (1);
SELECT * FROM otra_tabla_que_no_existe;
SELECT count(*) FROM pruebas_sql;
