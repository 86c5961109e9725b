-- Schema of db/base.db: the tables and views that the program's SQL names.
CREATE TABLE grupe (id INTEGER PRIMARY KEY, naziv TEXT);
CREATE TABLE pod_grupe (id INTEGER PRIMARY KEY, naziv TEXT, id_grupe INTEGER);
CREATE VIEW podgrupe_view AS
    SELECT pod_grupe.id, grupe.naziv AS naziv_grupe, pod_grupe.naziv
    FROM pod_grupe LEFT JOIN grupe ON grupe.id = pod_grupe.id_grupe;

CREATE TABLE mag (id INTEGER PRIMARY KEY, naziv TEXT);
CREATE TABLE programi (id INTEGER PRIMARY KEY, naziv TEXT);
CREATE TABLE rn (id INTEGER PRIMARY KEY, id_mag INTEGER);

CREATE TABLE artikli (id INTEGER PRIMARY KEY, sifra TEXT, pod_broj TEXT, id_podgrupe INTEGER);

CREATE TABLE prijemnica (id INTEGER PRIMARY KEY, id_mag INTEGER, id_program INTEGER, godina INTEGER, _datum_dostavnice TEXT);
CREATE TABLE st_prijemnice (id INTEGER PRIMARY KEY, id_prijemnice INTEGER, id_art INTEGER, kolicina REAL, nabavna_cena REAL);
CREATE VIEW st_prijemnice_view AS
    SELECT st_prijemnice.id_art, prijemnica.id_mag, prijemnica.godina, prijemnica._datum_dostavnice,
           st_prijemnice.kolicina, st_prijemnice.nabavna_cena,
           st_prijemnice.kolicina * st_prijemnice.nabavna_cena AS nabavna_vrednost
    FROM st_prijemnice JOIN prijemnica ON prijemnica.id = st_prijemnice.id_prijemnice;

CREATE TABLE izlaz (id INTEGER PRIMARY KEY, id_mag INTEGER, id_program INTEGER);
CREATE TABLE st_izlaz (id INTEGER PRIMARY KEY, id_izlaz INTEGER, id_art INTEGER, kolicina REAL, prodajna_cena REAL);
CREATE VIEW st_izlaz_view AS
    SELECT st_izlaz.id_art, izlaz.id_mag, st_izlaz.kolicina,
           st_izlaz.kolicina * st_izlaz.prodajna_cena AS prodajna_vrednost
    FROM st_izlaz JOIN izlaz ON izlaz.id = st_izlaz.id_izlaz;

CREATE TABLE lager (id INTEGER PRIMARY KEY, id_mag INTEGER, id_art INTEGER, ulaz REAL, izlaz REAL, stanje REAL,
                    godina INTEGER, nabavna_cena REAL, nabavna_vrednost REAL);
